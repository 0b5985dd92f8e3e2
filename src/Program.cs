/*
 * Loads settings from the file named by the first argument or a default name, optionally overrides
 * three integers from later arguments, saves the file and prints the values.
 */
using System;
using System.IO;

namespace UpdateManager
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 读取配置文件，按参数修改并保存，然后显示各设定值
        /// </summary>
        /// <param name="args">[配置文件路径 [最大重试次数 重试延时时间 请求超时时间]]</param>
        static void Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : "UpdateManagerSettings.xml";
            UpdateManagerSettings settings = new UpdateManagerSettings();

            if (File.Exists(path))
            {
                settings.Load(path);
            }

            // Overrides only when all three follow the path; with one or two none change, and a
            // non-numeric one makes int.Parse throw before Save.
            if (args.Length > 3)
            {
                settings.MaximumRetries = int.Parse(args[1]);
                settings.RetryDelay = int.Parse(args[2]);
                settings.RequestTimeout = int.Parse(args[3]);
            }

            settings.Save(path);

            Console.WriteLine("maximum_retries: " + settings.MaximumRetries);
            Console.WriteLine("retry_delay: " + settings.RetryDelay);
            Console.WriteLine("request_timeout: " + settings.RequestTimeout);
        }
    }
}
