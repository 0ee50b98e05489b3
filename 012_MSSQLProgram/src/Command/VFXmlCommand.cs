/*
 * Builds the PointList parts of the result XML: a PointList element tagged with a type attribute,
 * and FileExists entries placed under it. Callers first create a list with AddPointNode, then pass
 * the returned node to AddFileExistsPoint or to other code that appends points to it.
 */
using System.Xml;

namespace MSSQLProgram.Command
{
    /// <summary>
    /// xml命令集
    /// </summary>
    class VFXmlCommand
    {
        #region AddPointNode
        /// <summary>
        /// 添加地址文件存在性信息ListNode
        /// </summary>
        /// <param name="parentNode">父级节点</param>
        /// <param name="xmlDoc">XML文档</param>
        public static void AddPointNode(ref XmlNode parentNode, ref XmlDocument xmlDoc, ref XmlNode pointNode, string pointType)
        {
            // The new node is handed back through pointNode, so the caller can keep adding
            // children after it is already attached to parentNode.
            pointNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");

            XmlAttribute tempAttr = xmlDoc.CreateAttribute("type");
            tempAttr.Value = pointType;
            pointNode.Attributes.Append(tempAttr);

            parentNode.AppendChild(pointNode);
        }
        #endregion

        #region AddFileExistsPoint
        /// <summary>
        /// 添加文件存在性信息
        /// </summary>
        /// <param name="pointListNode">地址信息节点</param>
        /// <param name="xmlDoc">XML文档</param>
        /// <param name="fileName">文件名称</param>
        public static void AddFileExistsPoint(ref XmlNode pointListNode, ref XmlDocument xmlDoc, string fileName)
        {
            XmlNode fileExistsNode = xmlDoc.CreateNode(XmlNodeType.Element, "FileExists", "");
            XmlAttribute fileExistAttr = xmlDoc.CreateAttribute("value");
            fileExistAttr.Value = fileName;
            fileExistsNode.Attributes.Append(fileExistAttr);

            fileExistAttr = xmlDoc.CreateAttribute("des");
            fileExistAttr.Value = "文件是否存在";
            fileExistsNode.Attributes.Append(fileExistAttr);

            fileExistAttr = xmlDoc.CreateAttribute("GridCode");
            // GridCode holds the word FileExists, a space and the name; for example, fileName
            // a.mdf gives FileExists a.mdf.
            fileExistAttr.Value = "FileExists " + fileName;
            fileExistsNode.Attributes.Append(fileExistAttr);

            pointListNode.AppendChild(fileExistsNode);
        }
        #endregion
    }
}
