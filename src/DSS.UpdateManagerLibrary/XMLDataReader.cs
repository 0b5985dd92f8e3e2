/*
 * Wraps an XmlDocument and gives derived classes path-based helpers: reading a node as an integer
 * with a fallback, overwriting a node's text, and creating missing elements along a path, which
 * must exist before setValue is called on it.
 */
using System.Xml;

namespace DSS.UpdateManagerLibrary
{
    /// <summary>
    /// XML数据读取器
    /// </summary>
    public class XMLDataReader
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="xml">XML文档</param>
        public XMLDataReader(XmlDocument xml)
        {
            XML = xml;
        }

        /// <summary>
        /// XML文档
        /// </summary>
        protected XmlDocument XML { get; }

        /// <summary>
        /// 在父节点下添加路径中尚不存在的节点
        /// </summary>
        /// <param name="parent">父节点</param>
        /// <param name="path">以“/”分隔的节点路径</param>
        protected void initNode(XmlNode parent, string path)
        {
            // Each segment is an XPath relative to the current node; for "a/b" with only a
            // present, a is found and b is appended under it.
            foreach (string name in path.Split('/'))
            {
                XmlNode node = parent.SelectSingleNode(name);

                if (node == null)
                {
                    node = parent.AppendChild(XML.CreateElement(name));
                }

                parent = node;
            }
        }

        /// <summary>
        /// 取得节点的整数值
        /// </summary>
        /// <param name="path">节点路径</param>
        /// <param name="defaultValue">节点不存在、为空或不是数字时的默认值</param>
        /// <returns>节点的整数值</returns>
        protected int getIntValue(string path, int defaultValue)
        {
            XmlNode node = XML.SelectSingleNode(path);
            int value;

            // An empty node such as <retry_delay />, text like "abc", or a number outside the int
            // range all yield defaultValue.
            if (node == null || !int.TryParse(node.InnerText, out value))
            {
                return defaultValue;
            }

            return value;
        }

        /// <summary>
        /// 设置节点的值
        /// </summary>
        /// <param name="path">节点路径</param>
        /// <param name="value">值</param>
        protected void setValue(string path, string value)
        {
            XML.SelectSingleNode(path).InnerText = value;
        }
    }
}
