using DSS.UpdateManagerLibrary;
using System.Windows.Forms;

namespace UpdateManager
{
    /// <summary>
    /// 配置文件来源
    /// </summary>
    public enum ProfileSource : int
    {
        /// <summary>
        /// 来自错误代码
        /// </summary>
        Error = 0,
        /// <summary>
        /// 从DSS Player Pro DM安装的配置文件
        /// </summary>
        DSSPlayerProDM = 1,
        /// <summary>
        /// 从DSS Player Pro TM安装的配置文件
        /// </summary>
        DSSPlayerProTM = 2,
        /// <summary>
        /// 从DSS Player Standard DM安装的配置文件
        /// </summary>
        DSSPlayerStdDM = 3,
        /// <summary>
        /// 从DSS Player Standard TM安装的配置文件
        /// </summary>
        DSSPlayerStdTM = 4,
    }
}
