/*
 * Holds the maximum retries, retry delay and request timeout as integer values at fixed paths in
 * an XML document owned by the base class. The constructor starts from an empty document and runs
 * InitNodes. Load replaces the document's content and then runs InitNodes again. Each property
 * reads and writes through the base class's getIntValue and setValue, and Save writes the current
 * document unchanged.
 */
using System.Xml;
using DSS.UpdateManagerLibrary;

namespace UpdateManager
{
    class UpdateManagerSettings : XMLDataReader
    {
        private const string MAXIMUM_RETRIES = "update_manager/optioins/maximum_retries";
        private const string RETRY_DELAY = "update_manager/optioins/retry_delay";
        private const string REQUEST_TIMEOUT = "update_manager/optioins/request_timeout";
        private const int MAXIMUM_RETRIES_DEFAULT = 5;
        private const int RETRY_DELAY_DEFAULT = 3;
        private const int REQUEST_TIMEOUT_DEFAULT = 20;

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public UpdateManagerSettings()
            : base(new XmlDocument())
        {
            InitNodes();
        }


        /// <summary>
        /// 初始化节点
        /// </summary>
        private void InitNodes()
        {
            // Only an empty document gets a declaration. A loaded file already has child nodes, so
            // it never receives a second declaration.
            if (XML.ChildNodes.Count == 0)
            {
                XmlNode node = XML.CreateXmlDeclaration("1.0", "UTF-8", null);

                XML.AppendChild(node);
            }

            //想XML文档中添加下层节点
            initNode(XML, MAXIMUM_RETRIES);
            initNode(XML, RETRY_DELAY);
            initNode(XML, REQUEST_TIMEOUT);
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="path">文件路径</param>
        public void Load(string path)
        {
            XML.Load(path);

            // Runs after XML.Load because loading replaces the content the constructor had set up.
            InitNodes();
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="path">保存的文件路径</param>
        public void Save(string path)
        {
            XML.Save(path);
        }

        /// <summary>
        /// 最大重试次数
        /// </summary>
        public int MaximumRetries
        {
            get
            {
                // Passes 5 as the default along with the path. RetryDelay and RequestTimeout use
                // the same pattern with 3 and 20.
                return (getIntValue(MAXIMUM_RETRIES, MAXIMUM_RETRIES_DEFAULT));
            }
            set
            {
                setValue(MAXIMUM_RETRIES, value.ToString());
            }
        }

        /// <summary>
        /// 重试延时时间（秒）
        /// </summary>
        public int RetryDelay
        {
            get
            {
                return (getIntValue(RETRY_DELAY, RETRY_DELAY_DEFAULT));
            }
            set
            {
                setValue(RETRY_DELAY, value.ToString());
            }
        }

        /// <summary>
        /// HTTP访问请求超时时间（秒）
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return (getIntValue(REQUEST_TIMEOUT, REQUEST_TIMEOUT_DEFAULT));
            }
            set
            {
                setValue(REQUEST_TIMEOUT, value.ToString());
            }
        }
    }
}
