using System.Xml;

namespace Confige
{
    /// <summary>
    /// 客户端安全配置处理: loads the programs the safety XML forbids into ConfigeInfo, or unloads
    /// them again. The XML is &lt;ExamClient&gt; with one &lt;Process&gt; per program (its process
    /// name) beside the &lt;IPAddress&gt; entries.
    /// </summary>
    public class ConfigeHandle
    {
        private static ConfigeHandle handle;

        public static ConfigeHandle GetConfigeHandle()
        {
            if (handle == null)
            {
                handle = new ConfigeHandle();
            }
            return handle;
        }

        /// <summary>
        /// While the list is not loaded (ConfigeInfo.IsLoadSoftConfig false) fills
        /// ConfigeInfo.ProcessExeName from the XML; once loaded, empties it. The caller flips
        /// IsLoadSoftConfig afterwards. Its only caller passes 0 for both numbers; they are not read.
        /// </summary>
        public void Load(string xml, int start, int count)
        {
            if (ConfigeInfo.IsLoadSoftConfig)
            {
                ConfigeInfo.ProcessExeName = "";
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNodeList list = doc.SelectNodes("ExamClient//Process");
            string names = "";
            foreach (XmlNode node in list)
            {
                names += node.InnerText.Trim() + "&";
            }
            ConfigeInfo.ProcessExeName = names;
        }
    }
}
