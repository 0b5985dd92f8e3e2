using DSS.UpdateManagerLibrary;
using System.Windows.Forms;

namespace UpdateManager
{
    /// <summary>
    /// 代理服务器类型选择
    /// </summary>
    public enum Proxy : int
    {
        /// <summary>
        /// 跟随IE设置
        /// </summary>
        InternatExplorer = 1,
        /// <summary>
        /// 不使用代理服务器
        /// </summary>
        NotProxy = 2,
        /// <summary>
        /// 指定代理服务器
        /// </summary>
        SprcifiedProxy = 3
    }
}
