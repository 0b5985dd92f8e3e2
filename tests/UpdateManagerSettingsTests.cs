/*
 * xUnit tests that round-trip UpdateManagerSettings through a temporary file, checking that saved
 * values reload into a fresh instance and that missing, empty or non-numeric nodes fall back to
 * defaults of 5, 3 and 20.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace UpdateManager
{
    /// <summary>
    /// UpdateManagerSettings 的测试
    /// </summary>
    public class UpdateManagerSettingsTests
    {
        /// <summary>
        /// 设定值保存后可由新实例读回，未设定的值为默认值
        /// </summary>
        [Fact]
        public void SavedValuesLoadIntoNewInstance()
        {
            string path = Path.GetTempFileName();
            UpdateManagerSettings settings = new UpdateManagerSettings();
            settings.MaximumRetries = 2;
            settings.RetryDelay = 7;
            settings.Save(path);

            UpdateManagerSettings loaded = new UpdateManagerSettings();
            loaded.Load(path);
            File.Delete(path);

            Assert.Equal(2, loaded.MaximumRetries);
            Assert.Equal(7, loaded.RetryDelay);
            // RequestTimeout was never set, so the reloaded 20 is its default.
            Assert.Equal(20, loaded.RequestTimeout);
        }

        /// <summary>
        /// 节点缺少、为空或不是数字时读取默认值，缺少的节点在加载后补上
        /// </summary>
        [Fact]
        public void MissingEmptyOrInvalidNodesReadDefaults()
        {
            string path = Path.GetTempFileName();
            // maximum_retries is absent, retry_delay is empty and request_timeout holds "abc",
            // covering each fallback case once.
            File.WriteAllText(path, "<update_manager><optioins><retry_delay /><request_timeout>abc</request_timeout></optioins></update_manager>");
            UpdateManagerSettings settings = new UpdateManagerSettings();
            settings.Load(path);

            Assert.Equal(5, settings.MaximumRetries);
            Assert.Equal(3, settings.RetryDelay);
            Assert.Equal(20, settings.RequestTimeout);

            // Saving after Load must write the node that was missing from the input, which the
            // final assertion looks for.
            settings.Save(path);
            XmlDocument saved = new XmlDocument();
            saved.Load(path);
            File.Delete(path);
            Assert.NotNull(saved.SelectSingleNode("update_manager/optioins/maximum_retries"));
        }
    }
}
