/*
 * Builds scoring points for a VB6 form-design question from the structure of a result project.
 * LoadVBStruct asks VBStructAnalyze, which reads ProjectPath, for one XML string per structure
 * item and passes each one to AddStruct of the GridCodeEditor base. AddPoint turns one tree node
 * into points: it walks up to the root to build the node's location lines, then appends one SCode
 * element per property, or a single one for an event. ProjectPath must be set before LoadVBStruct;
 * a parse failure is shown in a message box and leaves the tree cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using ProgramGrid.VBLanguage;

namespace BriraVia.Edit
{
    /// <summary>
    /// VB6窗体设计题的考点：结构树为结果项目（*.vbp）的工程、窗体和控件
    /// </summary>
    public class VBFormStruct : GridCodeEditor
    {
        /// <summary>
        /// Holds the project folder and does the parsing; ProjectPath reads and writes straight
        /// through to it.
        /// </summary>
        private VBStructAnalyze m_VBSA = new VBStructAnalyze();

        public VBFormStruct() : base("GridCode")
        {
            Name = "VBFormStruct";
        }

        /// <summary>
        /// 结果项目所在文件夹
        /// </summary>
        public string ProjectPath
        {
            get { return m_VBSA.ProjectPath; }
            set { m_VBSA.ProjectPath = value; }
        }

        public void InitVBStruct()
        {
            ClearStruct();
            GridCode = "";
        }

        /// <summary>
        /// 加载VB6项目结构
        /// </summary>
        public void LoadVBStruct()
        {
            try
            {
                ClearStruct();
                List<string> structList = new List<string>();
                m_VBSA.GetProjectStruct(ref structList);
                foreach (string structXml in structList)
                {
                    AddStruct(structXml);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("解析VB项目失败,原因：\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 考点按VB6评分（VBStructAnalyze）读取的格式写入，与VB.NET窗体题相同：SCode的内容为#Begin与#End之间的
        /// KEY=value行（工程、窗体、控件、属性组，再是属性名和值）。节点的每个属性各为一个考点；事件为事件名和
        /// 代码（各行以|相连），完整声明在FullName中。
        /// </summary>
        protected override void AddPoint(XmlDocument doc, XmlNode xn)
        {
            string title = "";
            // The walk stops at the document node, the first ancestor that is not an element. Each
            // level is put in front of the lines so far, so the lines run from the project down to
            // the node: for a TextBox named Text1 they read ProjectFile=…, FileName=…,
            // ControlType=TextBox, Objname=Text1, each ending in CRLF.
            for (XmlNode n = xn; n is XmlElement; n = n.ParentNode)
            {
                switch (n.Name)
                {
                    case "VBProject": title = "ProjectFile=" + n.Attributes["FileName"].Value + "\r\n" + title; break;
                    case "Form": title = "FileName=" + n.Attributes["FileName"].Value + "\r\n" + title; break;
                    case "PropertyGroup": title = "PropertyGroup=" + n.Attributes["ProName"].Value + "\r\n" + title; break;
                    // An event adds no location line here; its name is written with the event
                    // point below.
                    case "Event": break;
                    // Any other element is treated as a control and must carry Type and Name
                    // attributes.
                    default: title = "ControlType=" + n.Attributes["Type"].Value + "\r\nObjname=" + n.Attributes["Name"].Value + "\r\n" + title; break;
                }
            }
            if (xn.Name == "Event")
            {
                // The code is split on CR and LF with empty lines dropped, and each line is
                // trimmed and joined with |, so the lines "  x = 1" and "End Sub" become "x =
                // 1|End Sub".
                string[] code = xn.Attributes["EventCode"].Value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                XmlNode point = AddSCode(doc, title + "EventName=" + xn.Attributes["EventName"].Value + "\r\nEventCode=" + string.Join("|", Array.ConvertAll(code, l => l.Trim())));
                point.Attributes.Append(doc.CreateAttribute("FullName")).Value = xn.Attributes["EventFullName"].Value;
                // An event yields exactly one point, so the attribute loop below is skipped.
                return;
            }
            foreach (XmlAttribute xa in xn.Attributes)
            {
                // The attributes that name the node (a form's or control's Name and Type) are its
                // place, not its properties.
                if (xa.Name == "FileName" || xa.Name == "ProName" || (xn.Name != "VBProject" && xn.Name != "PropertyGroup" && (xa.Name == "Name" || xa.Name == "Type"))) continue;
                AddSCode(doc, title + "PropertyName=" + xa.Name + "\r\nPropertyValue=" + xa.Value);
            }
        }

        private XmlNode AddSCode(XmlDocument doc, string lines)
        {
            // Points are appended directly under the document's root element, in the order they
            // are made.
            XmlNode point = doc.DocumentElement.AppendChild(doc.CreateElement("SCode"));
            point.InnerText = "#Begin\r\n" + lines + "\r\n#End";
            // Every point starts with a proportion of 1.
            point.Attributes.Append(doc.CreateAttribute("SourceProportion")).Value = "1";
            return point;
        }
    }
}
