/*
 * Builds the check-point parts of the XML tree: a PointList container tagged with a type, and a
 * FileExists entry placed beneath it.
 */
using System.Xml;

namespace VFProgram.Command
{
    /// <summary>
    /// Xml常用命令
    /// </summary>
    internal class VFXmlCommand
    {
        /// <summary>
        /// 添加数据点结构
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="pointNode"></param>
        /// <param name="pointType"></param>
        public static void AddPointNode( ref XmlNode parentNode, ref XmlDocument xmlDoc,ref XmlNode pointNode,string pointType)
        {
            // The new PointList is handed back through pointNode so callers can hang property and
            // check nodes under it. VFDatabase later finds these containers by the element name
            // PointList.
            pointNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            XmlAttribute xa = xmlDoc.CreateAttribute("type");
            xa.Value = pointType;
            pointNode.Attributes.Append(xa);
            parentNode.AppendChild(pointNode);
        }
        /// <summary>
        /// 添加文件是否存在的点
        /// </summary>
        /// <param name="pointListNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="fileName"></param>
        public static void AddFileExistsPoint(ref XmlNode pointListNode, ref XmlDocument xmlDoc, string fileName)
        {
            //添加文件是否存在节点
            XmlNode xn = xmlDoc.CreateNode(XmlNodeType.Element, "FileExists", "");
            XmlAttribute xa = xmlDoc.CreateAttribute("value");
            xa.Value = fileName;
            xn.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("des");
            xa.Value = "文件是否存在";
            xn.Attributes.Append(xa);
            // GridCode holds the check text for this point: FileExists followed by the file name,
            // for example FileExists orders.dbf.
            xa = xmlDoc.CreateAttribute("GridCode");
            xa.Value = "FileExists " + fileName;
            xn.Attributes.Append(xa);
            pointListNode.AppendChild(xn);
        }

    }
}
