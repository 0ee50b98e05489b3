/*
 * Builds an XML description of a form table for a tree or grid view. GetFormStruct, the public
 * entry, skips missing or already listed files. For each top-level form row it writes the
 * properties, event methods, creation style and data-source layout, and then walks the controls
 * through GetControlStruct. The Properties and Methods fields are multi-line text that
 * WritePointNodeProperties and WritePointNodeMethods cut into one element per property or
 * procedure. Each element carries value (or code), des and GridCode attributes, where GridCode
 * extends the caller's base query to pick out the rows behind that element.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace VFProgram.Form
{
    /// <summary>
    /// VF表单类
    /// </summary>
    class VFForm
    {
        /// <summary>
        /// 写入事件方法
        /// </summary>
        /// <param name="pointNode"></param>
        /// <param name="methods"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="gridCode"></param>
        /// <param name="controlName"></param>
        private void WritePointNodeMethods(ref XmlNode pointNode, string methods, ref XmlDocument xmlDoc, string gridCode, string controlName)
        {
            // methodName and methodCode persist across lines: a PROCEDURE line starts a new method
            // and an ENDPROC line emits it.
            string methodName = "";
            string methodCode = "";
            if (methods != "")
            {
                // Splitting on both \r and \n with empty entries removed drops blank lines, so the
                // stored code never contains empty lines.
                string[] methodArray = methods.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string methodLine in methodArray)
                {
                    // The length check keeps Substring inside short lines. The keyword is matched
                    // case-sensitively at the very start, so an indented PROCEDURE line counts as
                    // code.
                    if ((methodLine.Length >= "PROCEDURE".Length) && (methodLine.Substring(0, ("PROCEDURE").Length) == "PROCEDURE"))
                    {
                        // Skips the keyword and the one character after it: "PROCEDURE Click"
                        // gives "Click".
                        methodName = methodLine.Substring(10);
                        methodCode = "";
                    }
                    else if (methodLine.Equals("ENDPROC"))
                    {
                        // Only a line exactly equal to ENDPROC closes a method. Every method
                        // element gets the same gridCode, which points at the whole Methods field
                        // of the row.
                        XmlNode methodPointNode = xmlDoc.CreateNode(XmlNodeType.Element, "Method", "");

                        XmlAttribute pointNodeAttr = xmlDoc.CreateAttribute("name");
                        pointNodeAttr.Value = methodName;
                        methodPointNode.Attributes.Append(pointNodeAttr);

                        pointNodeAttr = xmlDoc.CreateAttribute("code");
                        pointNodeAttr.Value = methodCode;
                        methodPointNode.Attributes.Append(pointNodeAttr);

                        pointNodeAttr = xmlDoc.CreateAttribute("des");
                        pointNodeAttr.Value = controlName + " 事件：" + methodName;
                        methodPointNode.Attributes.Append(pointNodeAttr);

                        pointNodeAttr = xmlDoc.CreateAttribute("GridCode");
                        pointNodeAttr.Value = gridCode;
                        methodPointNode.Attributes.Append(pointNodeAttr);

                        pointNode.AppendChild(methodPointNode);
                    }
                    else
                    {
                        // Each line between the markers is kept with "\r\n" appended. Lines before
                        // the first PROCEDURE are collected too but cleared when it arrives.
                        methodCode += methodLine+"\r\n";
                    }
                }
            }

        }

        /// <summary>
        /// 写入属性方法
        /// </summary>
        /// <param name="pointNode"></param>
        /// <param name="properties"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="gridCode"></param>
        /// <param name="controlName"></param>
        private void WritePointNodeProperties(ref XmlNode pointNode, string properties, ref XmlDocument xmlDoc, string gridCode, string controlName)
        {
            // Each non-empty line must hold "name = value"; a line without "=" makes IndexOf
            // return -1, and Substring then throws.
            string[] propertieArray = properties.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string propertieLine in propertieArray)
            {
                string propertyName = propertieLine.Substring(0, propertieLine.IndexOf("=")).Trim();

                string propertyCode = propertieLine.Substring(propertieLine.IndexOf("=") + 1).Trim();
                if (!propertyCode.Equals(""))
                {
                    // One leading and one trailing double quote are removed: Caption = "Form1"
                    // yields the name Caption and the value Form1.
                    if (propertyCode.Substring(0, 1).Equals("\""))
                    {
                        propertyCode = propertyCode.Substring(1);
                    }
                    if (propertyCode.Substring(propertyCode.Length - 1).Equals("\""))
                    {
                        propertyCode = propertyCode.Substring(0, propertyCode.Length - 1);
                    }
                }

                // The property name becomes the element name, so it must be a valid XML name.
                XmlNode propertyPointNode = xmlDoc.CreateNode(XmlNodeType.Element, propertyName, "");

                XmlAttribute pointNodeAttr = xmlDoc.CreateAttribute("value");
                pointNodeAttr.Value = propertyCode;
                propertyPointNode.Attributes.Append(pointNodeAttr);

                pointNodeAttr = xmlDoc.CreateAttribute("des");
                pointNodeAttr.Value = controlName + "." + propertyName;
                propertyPointNode.Attributes.Append(pointNodeAttr);

                pointNodeAttr = xmlDoc.CreateAttribute("GridCode");
                // Narrows the caller's base query to rows whose Properties contain this whole
                // line, uppercased, with square brackets as the string delimiters.
                pointNodeAttr.Value = gridCode + " AND UPPER(Properties) LIKE[%" + propertieLine.ToUpper() + "%]";
                propertyPointNode.Attributes.Append(pointNodeAttr);

                pointNode.AppendChild(propertyPointNode);
            }
        }

        /// <summary>
        /// 表单样式
        /// </summary>
        /// <param name="pointNode"></param>
        /// <param name="Style"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="gridCode"></param>
        private void WriteFormCreateStyle(ref XmlNode pointNode, string Style, ref XmlDocument xmlDoc, string gridCode)
        {
            XmlNode FormStyleNode = xmlDoc.CreateNode(XmlNodeType.Element, "CreateStyle", "");
            XmlAttribute attr = xmlDoc.CreateAttribute("value");
            attr.Value = "";
            FormStyleNode.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("des");
            attr.Value = "表单样式";
            FormStyleNode.Attributes.Append(attr);
            // An empty Classloc keeps the label 未使用向导创建, and the query looks for rows with an
            // empty Classloc.
            if (Style == "")
            {
                FormStyleNode.Attributes["value"].Value = "未使用向导创建";
                attr = xmlDoc.CreateAttribute("GridCode");
                attr.Value = gridCode + "AND Classloc=''";
                FormStyleNode.Attributes.Append(attr);
            }
            else
            {
                // Only the file name after the last backslash is compared: "lib\\wizbox.vcx" gives
                // "wizbox.vcx", matched as WIZBOX.VCX to 边框式. A name not in the list keeps
                // 未使用向导创建, though the query still filters on that name.
                string styleName = Style.Substring(Style.LastIndexOf("\\") + 1);
                FormStyleNode.Attributes["value"].Value = "未使用向导创建";
                attr = xmlDoc.CreateAttribute("GridCode");
                attr.Value = gridCode + "AND UPPER(Classloc) LIKE'%" + styleName.ToUpper() + "%'";
                FormStyleNode.Attributes.Append(attr);
                switch (styleName.ToUpper())
                {
                    case "WIZSTND.VCX":
                        FormStyleNode.Attributes["value"].Value = "标准式";
                        break;
                    case "WIZCHSL.VCX":
                        FormStyleNode.Attributes["value"].Value = "凹陷式";
                        break;
                    case "WIZBOX.VCX":
                        FormStyleNode.Attributes["value"].Value = "边框式";
                        break;
                    case "WIZCOLOR.VCX":
                        FormStyleNode.Attributes["value"].Value = "彩色式";
                        break;
                    case "WIZEMBSS.VCX":
                        FormStyleNode.Attributes["value"].Value = "浮雕式";
                        break;
                    case "WIZSTONE.VCX":
                        FormStyleNode.Attributes["value"].Value = "石墙式";
                        break;
                    case "WIZFANCY.VCX":
                        FormStyleNode.Attributes["value"].Value = "新奇式";
                        break;
                    case "WIZFLAX.VCX":
                        FormStyleNode.Attributes["value"].Value = "亚麻式";
                        break;
                    case "WIZSHDOW.VCX":
                        FormStyleNode.Attributes["value"].Value = "阴影式";
                        break;
                }
            }

            pointNode.AppendChild(FormStyleNode);
        }

        /// <summary>
        /// 获得一对多表单中数据源中的表名称
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        private string GetOneManyTableName(string property)
        {
            // Returns the trimmed text after "=" on the first Alias line, with any quotes kept, or
            // an empty string when no such line exists.
            string tableName = "";
            string[] propertieArray = property.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string propertieLine in propertieArray)
            {
                // A line without "=" throws here, as in WritePointNodeProperties.
                string propertyName = propertieLine.Substring(0, propertieLine.IndexOf("=")).Trim();
                if (propertyName.Equals("Alias"))
                {
                    tableName = propertieLine.Substring(propertieLine.IndexOf("=") + 1).Trim();
                    break;
                }
            }
            return tableName;
        }

        /// <summary>
        /// 从表单中获得表的配置
        /// </summary>
        /// <param name="path"></param>
        /// <param name="formFileName"></param>
        /// <param name="pointNode"></param>
        /// <param name="xmlDoc"></param>
        private void WriteFormCreateOneMany(string path, string formFileName, ref XmlNode pointNode, ref XmlDocument xmlDoc)
        {
            DataTable myDataTable = new DataTable();
            // Reads the cursor rows that the form's Dataenvironment holds on the WINDOWS platform.
            VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT * FROM " + formFileName + " WHERE PARENT='Dataenvironment' AND PLATFORM='WINDOWS' AND BASECLASS='cursor'", ref myDataTable);

            XmlNode pointNodeTmp = xmlDoc.CreateNode(XmlNodeType.Element, "OneManyStyle", "");
            XmlAttribute attr = xmlDoc.CreateAttribute("value");
            // Zero or one cursor is labelled a single-table form, and two or more a one-to-many
            // form; with zero rows no cursor elements follow.
            attr.Value = (myDataTable.Rows.Count <= 1) ? "单一表单" : "一对多表单";
            pointNodeTmp.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("des");
            attr.Value = "表单数据方式";
            pointNodeTmp.Attributes.Append(attr);
            attr = xmlDoc.CreateAttribute("GridCode");
            attr.Value = "SELECT COUNT(*) FROM " + formFileName + " WHERE PARENT='Dataenvironment' AND PLATFORM='WINDOWS' AND BASECLASS='cursor'";
            pointNodeTmp.Attributes.Append(attr);
            pointNode.AppendChild(pointNodeTmp);

            foreach (DataRow dr in myDataTable.Rows)
            {
                string tableName = "";

                pointNodeTmp = xmlDoc.CreateNode(XmlNodeType.Element, "cursor", "");
                attr = xmlDoc.CreateAttribute("value");
                tableName = GetOneManyTableName(dr["Properties"].ToString());
                attr.Value = tableName;
                pointNodeTmp.Attributes.Append(attr);
                attr = xmlDoc.CreateAttribute("des");
                attr.Value = "";
                pointNodeTmp.Attributes.Append(attr);
                attr = xmlDoc.CreateAttribute("GridCode");
                // Each cursor's query matches its alias anywhere in the Properties text.
                attr.Value = "SELECT COUNT(*) FROM " + formFileName + " WHERE PARENT='Dataenvironment' AND PLATFORM='WINDOWS' AND BASECLASS='cursor' AND UPPER(Properties) LIKE'%" + tableName.ToUpper() + "%'";
                pointNodeTmp.Attributes.Append(attr);

                // The row named CURSOR1 is described as the main table when there are several
                // cursors and as the only table otherwise; every other cursor is called a detail
                // table.
                if (dr["objname"].ToString().ToUpper().Equals("CURSOR1"))
                {
                    if (myDataTable.Rows.Count > 1)
                    {
                        pointNodeTmp.Attributes["des"].Value = "与表单关联的主表";
                    }
                    else
                    {
                        pointNodeTmp.Attributes["des"].Value = "与表单关联的表";
                    }
                }
                else
                {
                    pointNodeTmp.Attributes["des"].Value = "与表单关联的从表";
                }
                pointNode.AppendChild(pointNodeTmp);
            }
            myDataTable.Dispose();
        }

        /// <summary>
        /// 表单中的关系
        /// </summary>
        /// <param name="path"></param>
        /// <param name="formFileName"></param>
        /// <param name="pointNode"></param>
        /// <param name="xmlDoc"></param>
        private void WriteRelation(string path, string formFileName, ref XmlNode pointNode, ref XmlDocument xmlDoc)
        {
            DataTable myDataTable = new DataTable();
            VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT * FROM " + formFileName + " WHERE PARENT='Dataenvironment' AND PLATFORM='WINDOWS' AND BASECLASS='relation'", ref myDataTable);
        }

        /// <summary>
        /// 取得表单中的控件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="formFileName"></param>
        /// <param name="formNode"></param>
        /// <param name="formName"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="IsUseParentName"></param>
        private void GetControlStruct(string path, string formFileName, ref XmlNode formNode, string formName, ref XmlDocument xmlDoc, bool IsUseParentName)
        {
            DataTable myDataTable = new DataTable();
            // A formName without a dot is matched exactly against PARENT. A dotted prefix from the
            // page-frame recursion is matched with LIKE, so it takes rows at every level below
            // that prefix; for example, "frmMain.Pageframe1." becomes 'FRMMAIN.PAGEFRAME1.%' and
            // finds parent "FRMMAIN.PAGEFRAME1.PAGE1" and deeper ones.
            if (formName.IndexOf('.') == -1)
            {   
                VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT * FROM " + formFileName + " WHERE UPPER(PARENT)='" + formName.ToUpper() + "' AND PLATFORM='WINDOWS'", ref myDataTable);
            }
            else
            {
                VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT * FROM " + formFileName + " WHERE UPPER(PARENT) LIKE '" + formName.ToUpper() + "%' AND PLATFORM='WINDOWS'", ref myDataTable);
            }

            foreach (System.Data.DataRow controlDR in myDataTable.Rows)
            {
                // Rows with an empty Properties field produce no element at all.
                if (!controlDR["Properties"].ToString().Equals(""))
                {
                    // The Class field is both the element name and the name given to AddPointNode.
                    // Properties and methods go under the pointNode it hands back, while
                    // controlNode is what gets attached to formNode.
                    XmlNode controlNode = xmlDoc.CreateNode(XmlNodeType.Element, controlDR["Class"].ToString(), "");
                    XmlNode pointNode = null;
                    VFProgram.Command.VFXmlCommand.AddPointNode(ref controlNode, ref xmlDoc, ref pointNode, controlDR["Class"].ToString());

                    // With IsUseParentName false, the query uses formName as PARENT for every row.
                    // In the recursive call, PARENT comes from the row itself, because the LIKE
                    // match returns rows with different parents.
                    WritePointNodeProperties(ref pointNode, controlDR["Properties"].ToString(), ref xmlDoc, "SELECT Properties FROM " + formFileName + " WHERE UPPER(PARENT)='" + (!IsUseParentName ? formName.ToUpper() : controlDR["Parent"].ToString().ToUpper()) + "' AND PLATFORM='WINDOWS' AND UPPER(Objname)='" + controlDR["Objname"].ToString().ToUpper() + "' ", controlDR["Objname"].ToString());
                    WritePointNodeMethods(ref pointNode, controlDR["Methods"].ToString(), ref xmlDoc, "SELECT Methods FROM " + formFileName + " WHERE UPPER(PARENT)='" + (!IsUseParentName ? formName.ToUpper() : controlDR["Parent"].ToString().ToUpper()) + "' AND PLATFORM='WINDOWS' AND UPPER(Objname)='" + controlDR["Objname"].ToString().ToUpper() + "' ", controlDR["Objname"].ToString());

                    if (controlDR["Baseclass"].ToString().ToUpper().Equals("PAGEFRAME"))
                    {
                        // Only page frames are descended into; the rows found below them are
                        // appended under the page frame's own element before that element is
                        // attached.
                        GetControlStruct(path, formFileName, ref controlNode, formName + "." + controlDR["Objname"].ToString() + ".", ref xmlDoc, true);
                    }
                    formNode.AppendChild(controlNode);
                }
            }
        }

        /// <summary>
        /// 根目录树的生成
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="formFileName">表单名</param>
        /// <param name="parentNode">上级</param>
        /// <param name="xmlDoc">xml文档</param>
        /// <param name="hasFileList">已处理的文件</param>
        public void GetFormStruct(string path, string formFileName, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref System.Collections.Generic.List<string> hasFileList)
        {
            // path is joined to the name without a separator; the uppercased result is the key in
            // hasFileList.
            string fileFullName = path + formFileName;
            if (System.IO.File.Exists(fileFullName))
            {
                if (hasFileList.IndexOf(fileFullName.ToUpper()) > -1)
                {
                    return;
                }
                hasFileList.Add(fileFullName.ToUpper());
                DataTable myDataTable = new DataTable();
                // Top-level form rows are those with an empty PARENT, platform WINDOWS and base
                // class form.
                VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT * FROM " + formFileName + " WHERE PARENT='' AND PLATFORM='WINDOWS' AND BASECLASS='form'", ref myDataTable);
                foreach (System.Data.DataRow dr in myDataTable.Rows)
                {
                    XmlNode pointNode = null;
                    // A point is created under parentNode for each form row, with parentNode's own
                    // name, before anything is written into it.
                    VFProgram.Command.VFXmlCommand.AddPointNode(ref parentNode, ref xmlDoc, ref pointNode, parentNode.Name);
                    VFProgram.Command.VFXmlCommand.AddFileExistsPoint(ref pointNode, ref xmlDoc, formFileName);

                    // pointNode is explicitly appended here only when the form row has properties;
                    // the style and data-source entries below are written into it either way.
                    if (!dr["Properties"].ToString().Equals(""))
                    {
                        WritePointNodeProperties(ref pointNode, dr["Properties"].ToString(), ref xmlDoc, "SELECT Properties FROM " + formFileName + " WHERE PARENT='' AND PLATFORM='WINDOWS' AND BASECLASS='form' ", dr["Objname"].ToString());
                        WritePointNodeMethods(ref pointNode, dr["Methods"].ToString(), ref xmlDoc, "SELECT Methods FROM " + formFileName + " WHERE PARENT='' AND PLATFORM='WINDOWS' AND BASECLASS='form' ", dr["Objname"].ToString());

                        parentNode.AppendChild(pointNode);
                    }
                    WriteFormCreateStyle(ref pointNode, dr["Classloc"].ToString(), ref xmlDoc, "SELECT Classloc FROM " + formFileName + " WHERE PARENT='' AND PLATFORM='WINDOWS' AND BASECLASS='form' ");
                    // The data-source layout is read with its own queries on the same file,
                    // independent of the current form row.
                    WriteFormCreateOneMany(path, formFileName, ref pointNode, ref xmlDoc);

                    // Controls are attached to parentNode, not to pointNode, and are found by
                    // using the form's Objname as their PARENT.
                    GetControlStruct(path, formFileName, ref parentNode, dr["Objname"].ToString(), ref xmlDoc, false);
                }
                myDataTable.Dispose();
            }
        }
    }
}
