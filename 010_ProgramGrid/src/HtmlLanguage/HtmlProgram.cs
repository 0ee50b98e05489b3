using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using HtmlAgilityPack;

namespace ProgramGrid.HtmlLanguage
{
    /// <summary>
    /// 网页结构: reads a page into an XmlDocument of its elements and attributes, whose root element
    /// is the page's file name (the question editor shows it as a tree and takes each chosen
    /// attribute's place as "&lt;file&gt;\&lt;html&gt;\&lt;body&gt;..."), and grades a student's
    /// pages against those attributes.
    /// </summary>
    public class HtmlProgram
    {
        /// <summary>
        /// 网页结构分析完成; sender is the page's XmlDocument.
        /// </summary>
        public event EventHandler NavigateCompleted;

        /// <summary>
        /// 载入网页结构
        /// </summary>
        /// <param name="fullPath">网页文件完整路径</param>
        /// <param name="name">网页文件名</param>
        public void NavigateResource(string fullPath, string name)
        {
            XmlDocument xmlDoc = GetHtmlStruct(fullPath, name);
            if (NavigateCompleted != null)
            {
                NavigateCompleted(xmlDoc, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 网页评分: answer is &lt;GridCode&gt;&lt;SCode AttName AttValue Point SourceProportion/&gt;…;
        /// a point scores when an element at Point in the student's page of that name has the
        /// attribute with that value (case and outer spaces ignored).
        /// </summary>
        /// <param name="answer">评分代码</param>
        /// <param name="path">考生网页文件夹</param>
        public void GridHTML(string answer, string path, out float score, out string report)
        {
            score = 0;
            report = "";
            float pointSum = 0;
            Dictionary<string, XmlDocument> pages = new Dictionary<string, XmlDocument>();
            XmlDocument xmlAnswer = new XmlDocument();
            xmlAnswer.XmlResolver = null;
            xmlAnswer.LoadXml(answer);
            foreach (XmlNode nd in xmlAnswer.SelectNodes("GridCode/SCode"))
            {
                string attName = nd.Attributes["AttName"].Value;
                string attValue = nd.Attributes["AttValue"].Value;
                string point = nd.Attributes["Point"].Value;
                float proportion = float.Parse(nd.Attributes["SourceProportion"].Value);
                pointSum += proportion;

                List<string> values = new List<string>();
                string root = point.Split('\\')[0];
                string fileName = XmlConvert.DecodeName(root.Trim('<', '>'));
                if (!pages.ContainsKey(fileName))
                {
                    string fullPath = Path.Combine(path, fileName);
                    pages[fileName] = File.Exists(fullPath) ? GetHtmlStruct(fullPath, fileName) : null;
                }
                if (pages[fileName] != null)
                {
                    GetAttributeValues(pages[fileName].DocumentElement, root, point, attName, values);
                }
                bool right = values.Exists(v => string.Equals(v.Trim(), attValue.Trim(), StringComparison.OrdinalIgnoreCase));
                if (right)
                {
                    score += proportion;
                }
                report += "【" + point + " " + attName + "】\t" + (right ? "正确" : "错误") + "\n\t标准答案：" + attValue
                    + "\n\t学生答案：" + (values.Count > 0 ? string.Join("，", values.ToArray()) : "无") + "\n\n";
            }
            if (pointSum > 0)
            {
                score = score / pointSum;
            }
        }

        /// <summary>
        /// 收集 Point 处元素的属性值 (several sibling elements may share one place)
        /// </summary>
        private void GetAttributeValues(XmlNode node, string nodePath, string point, string attName, List<string> values)
        {
            if (nodePath == point)
            {
                if (node.Attributes[attName] != null)
                {
                    values.Add(node.Attributes[attName].Value);
                }
                return;
            }
            if (!point.StartsWith(nodePath + "\\"))
            {
                return;
            }
            foreach (XmlNode child in node.ChildNodes)
            {
                GetAttributeValues(child, nodePath + "\\<" + child.Name + ">", point, attName, values);
            }
        }

        /// <summary>
        /// 网页转为XML结构: elements and their attributes under a root named after the file; text,
        /// comments and names XML cannot hold are left out.
        /// </summary>
        private XmlDocument GetHtmlStruct(string fullPath, string name)
        {
            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.Load(fullPath);
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = xmlDoc.CreateElement(XmlConvert.EncodeLocalName(name));
            xmlDoc.AppendChild(root);
            AddHtmlNodes(htmlDoc.DocumentNode, root, xmlDoc);
            return xmlDoc;
        }

        private void AddHtmlNodes(HtmlNode htmlNode, XmlElement parent, XmlDocument xmlDoc)
        {
            foreach (HtmlNode child in htmlNode.ChildNodes)
            {
                if (child.NodeType != HtmlNodeType.Element)
                {
                    continue;
                }
                XmlElement element;
                try
                {
                    element = xmlDoc.CreateElement(child.Name);
                }
                catch (XmlException)
                {
                    continue;
                }
                foreach (HtmlAttribute attr in child.Attributes)
                {
                    try
                    {
                        element.SetAttribute(attr.Name, HtmlEntity.DeEntitize(attr.Value));
                    }
                    catch (XmlException)
                    {
                    }
                }
                parent.AppendChild(element);
                AddHtmlNodes(child, element, xmlDoc);
            }
        }
    }
}
