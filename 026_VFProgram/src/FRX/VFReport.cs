/*
 * Builds an XML description of a report table for a tree or grid view. GetReportStruct is the only
 * public entry: it checks that the file exists and has not been handled before. It then appends
 * three sections to the caller's parentNode, in this order: the main point with its cursor
 * entries, the band ("Group") entries, and the control entries. Each section reads the report file
 * through FileData.OpenFileRecordset, filtered by OBJTYPE. Every property becomes an element with
 * value, des and GridCode attributes, where GridCode is a query text that selects the rows holding
 * that property value. The hasFileList passed in is shared state that stops one file from being
 * walked twice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace VFProgram.FRX
{
    /// <summary>
    /// VF报表
    /// </summary>
    class VFReport
    {
        private const string REPORT_GROUP_PROPERTY_LIST = "Expr,Objcode,Height,Width,Tag,Tag2,Plain,Pagebreak,Resetpage,Norepeat";//报表中分组可供读取的属性
        private const string REPORT_CONTROL_PROPERTY_LIST = "Height,Width,Expr,Comment,Picture,Fontface,Fontstyle,Fontsize,Top,Bottom,Float,Supalways,Supvalchng,Supovflow,Supexpr";//报表中控件可供读取的属性
        private const string REPORT_SHAPE_PROPERTY_LIST = "Stretch,Stretchtop,Offset";//图形属性

        /// <summary>
        /// 从报表获得主数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="reportNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="reportFileName"></param>
        /// <param name="parentNodeName"></param>
        private void GetReportMainPoint(string path, ref XmlNode reportNode, ref XmlDocument xmlDoc, string reportFileName, string parentNodeName)
        {
            // ParentPointNode starts null and is passed by reference together with reportNode, so
            // AddPointNode can hand back the point it creates; AddFileExistsPoint then places its
            // entry under that point.
            XmlNode ParentPointNode = null;
            VFProgram.Command.VFXmlCommand.AddPointNode(ref reportNode, ref xmlDoc, ref ParentPointNode, parentNodeName);
            VFProgram.Command.VFXmlCommand.AddFileExistsPoint(ref ParentPointNode, ref xmlDoc, reportFileName);

            // Cursor entries are appended to reportNode itself, the same parent the point above
            // was created under, not to ParentPointNode.
            GetReportCusorPoint(path, ref reportNode, ref xmlDoc, reportFileName);
        }

        /// <summary>
        /// 获得报表中的数据源
        /// </summary>
        /// <param name="path"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="reportFileName"></param>
        private void GetReportCusorPoint(string path, ref XmlNode parentNode, ref XmlDocument xmlDoc, string reportFileName)
        {
            DataTable myDataTable = new DataTable();
            // Only the EXPR text of OBJTYPE=26 rows is read. The parsing below treats it as
            // "Property = value" lines separated by carriage returns.
            VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT EXPR FROM " + reportFileName + " WHERE OBJTYPE=26", ref myDataTable);
            // NameProper is written by the Name call for each row and read by every later call for
            // that row, both in GridCode queries and in the node's name attribute.
            string NameProper = "";
            foreach (DataRow cusorDR in myDataTable.Rows)
            {
                // The Cusor element is built on its own and only appended to parentNode at the end
                // of the loop body, after its name attribute is set.
                XmlNode CusorPointNode = xmlDoc.CreateNode(XmlNodeType.Element, "Cusor", "");
                
                XmlNode CouserNode = null;
                // CouserNode starts null; AddPointNode gets CusorPointNode as parent and
                // CouserNode by reference, and all property elements below are appended to
                // CouserNode.
                VFProgram.Command.VFXmlCommand.AddPointNode(ref CusorPointNode, ref xmlDoc, ref CouserNode, "cusor");

                // Each call gets a fresh StringBuilder because GetCusorPropertySubPoint removes
                // text from it in place. Name must come first so that NameProper holds this row's
                // name before the later calls use it in their default-value queries.
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "Name",new StringBuilder( cusorDR["EXPR"].ToString()),ref NameProper, "", reportFileName, "名称");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "Alias", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, "\"\"", reportFileName, "别名");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "Order", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, "\"\"", reportFileName, "主控索引标识");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "CursorSource", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, "\"\"", reportFileName, "数据源");
                // The sixth argument is the value reported when the property is missing from EXPR,
                // and it also decides which GridCode form is built; for example, an absent
                // ReadOnly yields ".F.".
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "ReadOnly", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, ".F.", reportFileName, "能否编辑控件或是否允许更新");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "BufferModeOverride", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, "1", reportFileName, "缓存模式");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "Comment", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, "\"\"", reportFileName, "有关信息");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "Exclusive", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, ".F.", reportFileName, "独占方式打开表");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "Filter", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, "\"\"", reportFileName, "过滤表达式");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "NoDataOnLoad", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, ".F.", reportFileName, "视图不经卸载数据而激活");
                GetCusorPropertySubPoint(ref CouserNode, ref xmlDoc, "Tag", new StringBuilder(cusorDR["EXPR"].ToString()), ref NameProper, "\"\"", reportFileName, "额外数据");

                XmlAttribute pointNodeAttr = xmlDoc.CreateAttribute("name");
                // When a row has no Name line, NameProper stays at the empty default and the label
                // is just the prefix.
                pointNodeAttr.Value = "数据源：" + NameProper;
                CusorPointNode.Attributes.Append(pointNodeAttr);

                // One Cusor element is appended per OBJTYPE=26 row, in the row order the query
                // returns.
                parentNode.AppendChild(CusorPointNode);
            }
        }

        /// <summary>
        /// 获得报表中数据源的属性
        /// </summary>
        /// <param name="PointNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="propertyName"></param>
        /// <param name="expr"></param>
        /// <param name="name"></param>
        /// <param name="defaultValue"></param>
        /// <param name="reportFileName"></param>
        /// <param name="des"></param>
        private void GetCusorPropertySubPoint(ref XmlNode PointNode, ref XmlDocument xmlDoc, string propertyName,StringBuilder expr,ref string name, string defaultValue,string reportFileName, string des)
        {
            // The first occurrence of propertyName anywhere in the text is taken, with exact case.
            int findPropertyIndex = expr.ToString().IndexOf(propertyName);
            StringBuilder valueObj = new StringBuilder(defaultValue);
            if (findPropertyIndex > -1)
            {
                // Skips the name plus three more characters, the " = " separator. For example,
                // with "Alias = \"orders\"\r\nOrder = ..." and Alias, 5+3=8 characters go and the
                // text starts at "\"orders\"". Remove works on expr itself and returns it, so
                // valueObj and expr are the same builder from here on.
                valueObj = expr.Remove(0, findPropertyIndex + propertyName.Length + 3);
                int retIndex = valueObj.ToString().IndexOf('\r');
                if (retIndex > -1)
                {
                    // Keeps only the text up to the first carriage return, so the value is one
                    // line; with no carriage return, the rest of EXPR is kept.
                    valueObj = valueObj.Remove(retIndex, valueObj.Length - retIndex);
                }
            }
            // Only the Name call writes back through the ref parameter; every other property
            // leaves it as the caller set it.
            if (propertyName == "Name")
            {
                name = valueObj.ToString();
            }
            // The element is named after the property, so callers must pass names that are valid
            // XML element names.
            XmlNode xmlNodeTemp = xmlDoc.CreateNode(XmlNodeType.Element, propertyName, "");
            XmlAttribute elementAttr = xmlDoc.CreateAttribute("value");
            elementAttr.Value = valueObj.ToString();
            xmlNodeTemp.Attributes.Append(elementAttr);

            elementAttr = xmlDoc.CreateAttribute("des");
            elementAttr.Value = des;
            xmlNodeTemp.Attributes.Append(elementAttr);

            elementAttr = xmlDoc.CreateAttribute("GridCode");
            // A value equal to the default, whether it was found in EXPR or not, gets a query that
            // finds the cursor by name. That query then accepts rows where the property line is
            // absent or set to the default.
            if (valueObj.ToString().Equals(defaultValue))
            {
                elementAttr.Value = "SELECT OBJTYPE FROM " + reportFileName + " WHERE OBJTYPE=26 AND UPPER(EXPR) LIKE '%" + name.ToString().ToUpper() + "%' AND (UPPER(EXPR) NOT LIKE '%" + propertyName.ToUpper() + " = %' OR UPPER(EXPR) LIKE '%" + propertyName.ToUpper() + " = " + defaultValue.ToUpper() + "%')";
            }
            else
            {
                // Otherwise the query matches the exact "PROPERTY = VALUE" text, uppercased,
                // inside EXPR; for example, Alias "orders" gives LIKE '%ALIAS = "ORDERS"%'.
                elementAttr.Value = "SELECT OBJTYPE FROM " + reportFileName + " WHERE OBJTYPE=26 AND UPPER(EXPR) LIKE '%" + propertyName.ToUpper() + " = " + valueObj.ToString().ToUpper() + "%'";
            }
            xmlNodeTemp.Attributes.Append(elementAttr);

            PointNode.AppendChild(xmlNodeTemp);
        }

        /// <summary>
        /// 从报表中获得组变量
        /// </summary>
        /// <param name="path"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="reportFileName"></param>
        private void GetReportGroupPoint(string path, ref XmlNode parentNode, ref XmlDocument xmlDoc, string reportFileName)
        {
            DataTable myDataTable = new DataTable();
            // The switch below names each OBJTYPE=9 row by its OBJCODE.
            VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT Expr,Objcode,Height,Width,Tag,Tag2,Plain,Pagebreak,Resetpage,Norepeat FROM " + reportFileName + " WHERE OBJTYPE=9", ref myDataTable);
            foreach (DataRow groupVariableDR in myDataTable.Rows)
            {
                XmlNode GroupVariablePointNode = xmlDoc.CreateNode(XmlNodeType.Element, "Group", "");

                XmlNode ControlNode = null;
                // AddPointNode gets GroupVariablePointNode as parent; every property element of
                // this band is appended to the ControlNode it hands back.
                VFProgram.Command.VFXmlCommand.AddPointNode(ref GroupVariablePointNode, ref xmlDoc, ref ControlNode, "group");

                // OBJCODE must be integer text: int.Parse throws on an empty or non-numeric field,
                // and nothing here catches that.
                int objCode = int.Parse(groupVariableDR["OBJCODE"].ToString());
                GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Tag", groupVariableDR["Tag"].ToString(), "运行表达式入口处", objCode, reportFileName);
                GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Tag2", groupVariableDR["Tag2"].ToString(), "运行表达式出口处", objCode, reportFileName);
                GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Plain", groupVariableDR["Plain"].ToString(), "带区高度保持不变", objCode, reportFileName);
                // Height is passed as a float rather than text, so its GridCode query compares the
                // column as a number instead of through UPPER(...).
                GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Height", (object)float.Parse(groupVariableDR["Height"].ToString()), "高度", objCode, reportFileName);

                XmlAttribute pointNodeAttr = xmlDoc.CreateAttribute("name");
                // Codes not listed here still get a Group node, just without a name attribute.
                switch (objCode)
                {
                    case 0:
                        pointNodeAttr.Value = "标题";
                        GroupVariablePointNode.Attributes.Append(pointNodeAttr);
                        break;
                    case 1:
                        pointNodeAttr.Value = "页标头";
                        GroupVariablePointNode.Attributes.Append(pointNodeAttr);
                        break;
                    // Codes 3 and 5 share the extra grouping settings; only the label differs, and
                    // only code 3 shows the grouping expression in it.
                    case 3:
                    case 5:
                        if (objCode == 3)
                        {
                            pointNodeAttr.Value = "组标头：" + groupVariableDR["Expr"].ToString();
                            GroupVariablePointNode.Attributes.Append(pointNodeAttr);
                        }
                        else
                        {
                            pointNodeAttr.Value = "组注脚";
                            GroupVariablePointNode.Attributes.Append(pointNodeAttr);
                        }
                        GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Expr", groupVariableDR["Expr"].ToString(), "分组表达式", objCode, reportFileName);
                        // Pagebreak is parsed from its text while Resetpage and Norepeat are cast
                        // directly. Both ways need a boolean field, and a DBNull value makes the
                        // direct cast throw.
                        GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Pagebreak", (object)bool.Parse(groupVariableDR["Pagebreak"].ToString()), "组属性 - 每组从新的一页上开始", objCode, reportFileName);
                        GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Resetpage", (object)(bool)groupVariableDR["Resetpage"], "组属性 - 每组的页号重新从 1 开始", objCode, reportFileName);
                        GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Norepeat", (object)(bool)groupVariableDR["Norepeat"], "组属性 - 每页都打印组标头", objCode, reportFileName);
                        GetGroupPropertySubPoint(ref ControlNode, ref xmlDoc, "Width", (object)float.Parse(groupVariableDR["Width"].ToString()), "组属性 - 小于右值时从新的一页上开始", objCode, reportFileName);
                        break;
                    case 4:
                        pointNodeAttr.Value = "细节";
                        GroupVariablePointNode.Attributes.Append(pointNodeAttr);
                        break;
                    case 7:
                        pointNodeAttr.Value = "页注脚";
                        GroupVariablePointNode.Attributes.Append(pointNodeAttr);
                        break;
                    case 8:
                        pointNodeAttr.Value = "总结";
                        GroupVariablePointNode.Attributes.Append(pointNodeAttr);
                        break;
                }

                // Every band row yields one Group element under parentNode, named or not.
                parentNode.AppendChild(GroupVariablePointNode);
            }
        }

        /// <summary>
        /// 获得组中数据的属性
        /// </summary>
        /// <param name="PointNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <param name="des"></param>
        /// <param name="objcode"></param>
        /// <param name="reportFileName"></param>
        private void GetGroupPropertySubPoint(ref XmlNode PointNode, ref XmlDocument xmlDoc, string propertyName, object value, string des, int objcode, string reportFileName)
        {
            XmlNode xmlNodeTemp = xmlDoc.CreateNode(XmlNodeType.Element, propertyName, "");
            XmlAttribute elementAttr = xmlDoc.CreateAttribute("value");
            elementAttr.Value = value.ToString();
            xmlNodeTemp.Attributes.Append(elementAttr);

            elementAttr = xmlDoc.CreateAttribute("des");
            elementAttr.Value = des;
            xmlNodeTemp.Attributes.Append(elementAttr);

            elementAttr = xmlDoc.CreateAttribute("GridCode");
            // The query form follows the runtime type of value. Strings are compared uppercased
            // inside quotes, booleans become .T. or .F. literals, and other values use their
            // ToString text; for example, Pagebreak true gives "AND Pagebreak=.T." and Height 2.5
            // gives "AND Height=2.5".
            if (value is string)
            {
                // OBJCODE is part of both forms, so only bands of the same kind as the described
                // one match.
                elementAttr.Value = "SELECT Tag FROM " + reportFileName + " WHERE OBJTYPE=9 AND OBJCODE=" + objcode.ToString() + " AND UPPER(" + propertyName + ") ='" + value.ToString().ToUpper() + "'";
            }
            else
            {
                elementAttr.Value = "SELECT Tag FROM " + reportFileName + " WHERE OBJTYPE=9 AND OBJCODE=" + objcode.ToString() + " AND " + propertyName + "=" + (value is bool ? ((bool)value ? ".T." : ".F.") : value.ToString());
            }
            xmlNodeTemp.Attributes.Append(elementAttr);

            PointNode.AppendChild(xmlNodeTemp);
        }

        /// <summary>
        /// 获得报表中的控件中的数据，如标签与文本
        /// </summary>
        /// <param name="PointNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <param name="des"></param>
        /// <param name="objType"></param>
        /// <param name="reportFileName"></param>
        /// <param name="where"></param>
        private void GetControlPropertySubPoint(ref XmlNode PointNode, ref XmlDocument xmlDoc, string propertyName, object value, string des, int objType, string reportFileName, string where)
        {
            // Builds the same value/des/GridCode element as GetGroupPropertySubPoint, but filters
            // by OBJTYPE instead of OBJCODE.
            XmlNode xmlNodeTemp = xmlDoc.CreateNode(XmlNodeType.Element, propertyName, "");
            XmlAttribute elementAttr = xmlDoc.CreateAttribute("value");
            elementAttr.Value = value.ToString();
            xmlNodeTemp.Attributes.Append(elementAttr);

            elementAttr = xmlDoc.CreateAttribute("des");
            elementAttr.Value = des;
            xmlNodeTemp.Attributes.Append(elementAttr);

            elementAttr = xmlDoc.CreateAttribute("GridCode");
            // When where is empty, the query is built from propertyName and value. When where is
            // set, it is used verbatim after the table name and must carry its own WHERE keyword.
            if (where == "")
            {
                if (value is string)
                {
                    elementAttr.Value = "SELECT Tag FROM " + reportFileName  + " WHERE OBJTYPE=" + objType.ToString() + " AND UPPER(" + propertyName + ") ='" + value.ToString().ToUpper() + "'";
                }
                else
                {
                    elementAttr.Value = "SELECT Tag FROM " + reportFileName + " WHERE OBJTYPE=" + objType.ToString() + " AND " + propertyName + "=" + (value is bool ? ((bool)value ? ".T." : ".F.") : value.ToString());
                }
            }
            else
            {
                elementAttr.Value = "SELECT Tag FROM " + reportFileName +" " + where;
            }
            xmlNodeTemp.Attributes.Append(elementAttr);

            PointNode.AppendChild(xmlNodeTemp);
        }

        /// <summary>
        /// 获得报表中的控件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="reportFileName"></param>
        private void GetReportConrolPoint(string path, ref XmlNode parentNode, ref XmlDocument xmlDoc, string reportFileName)
        {
            DataTable myDataTable = new DataTable();
            // Reads the four control types handled by the switch below, named there as labels (5),
            // lines (6), rectangles (7) and text boxes (8).
            VFProgram.Command.FileData.OpenFileRecordset(path, "SELECT OBJTYPE,Height,Width,Expr,Comment,Picture,Fontface,Fontstyle,Fontsize,Top,Bottom,Float,Supalways,Supvalchng,Supovflow,Supexpr,Stretch,Stretchtop,Offset FROM " + reportFileName + " WHERE OBJTYPE=5 OR OBJTYPE=8 OR OBJTYPE=6 OR OBJTYPE=7", ref myDataTable);
            foreach (DataRow controlDR in myDataTable.Rows)
            {
                XmlNode ControlPointNode = xmlDoc.CreateNode(XmlNodeType.Element, "Control", "");

                XmlNode ControlNode = null;
                // Each control gets its own Control element, with property elements under the
                // point that AddPointNode hands back.
                VFProgram.Command.VFXmlCommand.AddPointNode(ref ControlPointNode, ref xmlDoc, ref ControlNode, "control");

                int objtype = int.Parse(controlDR["OBJTYPE"].ToString());
                // Height and Width are passed as floats so their queries compare numbers;
                // Fontsize, passed as text, is compared as a string.
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Height", (object)float.Parse(controlDR["Height"].ToString()), "高度", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Width", (object)float.Parse(controlDR["Width"].ToString()), "宽度", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Comment", controlDR["Comment"].ToString(), "注释", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Fontface", controlDR["Fontface"].ToString(), "字体", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Fontstyle", controlDR["Fontstyle"].ToString(), "字体样式", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Fontsize", controlDR["Fontsize"].ToString(), "字号", objtype, reportFileName, "");
                // These flags are cast straight from the row, so each field must hold a boolean;
                // they turn into .T. or .F. in the queries.
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Top", (object)(bool)controlDR["Top"], "对象位置：相对于带区顶端固定", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Bottom", (object)(bool)controlDR["Bottom"], "对象位置：相对于带区低端固定", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Float", (object)(bool)controlDR["Float"], "对象位置：浮动", objtype, reportFileName, "");

                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Supalways", (object)(bool)controlDR["Supalways"], "打印条件：打印重复值", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Supvalchng", (object)(bool)controlDR["Supvalchng"], "打印条件：若是空白行则删除", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Supovflow", (object)(bool)controlDR["Supovflow"], "有条件打印：当细节区数据溢出到新页/列时打印", objtype, reportFileName, "");
                GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Supexpr", controlDR["Supexpr"].ToString(), "有条件打印：仅当下列表达式为真时打印", objtype, reportFileName, "");

                XmlAttribute pointNodeAttr = xmlDoc.CreateAttribute("name");
                switch (objtype)
                {
                    case 5:
                        pointNodeAttr.Value = "标签(" + controlDR["Expr"].ToString() + ")";
                        ControlPointNode.Attributes.Append(pointNodeAttr);
                        GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Expr", controlDR["Expr"].ToString(), "表达式（文本内容）", objtype, reportFileName, "");
                        break;
                    case 6:
                    case 7:
                        // The column is looked up as "offset" although the query selected
                        // "Offset"; DataRow lookup by name ignores case when the name is unique. A
                        // zero offset labels a type 7 row as a plain rectangle and any other value
                        // as a rounded one; type 6 is always a line.
                        int offsetInt = int.Parse(controlDR["offset"].ToString());
                        pointNodeAttr.Value = (objtype == 6) ? "线" : (offsetInt == 0) ? "矩形" : "圆角矩形";
                        ControlPointNode.Attributes.Append(pointNodeAttr);

                        // Only one stretch element is written: Stretch takes precedence over
                        // Stretchtop, and when neither is set a NoStretch element stands for that
                        // case.
                        if ((bool)controlDR["Stretch"])
                        {
                            GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Stretch", (object)(bool)controlDR["Stretch"], "向下伸展：相对于带区高度伸展", objtype, reportFileName, "");
                        }
                        else if ((bool)controlDR["Stretchtop"])
                        {
                            GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Stretchtop", (object)(bool)controlDR["Stretchtop"], "向下伸展：相对于组中最高的对象伸展", objtype, reportFileName, "");
                        }
                        else
                        {
                            // NoStretch is not a column, so the built-in query form would name a
                            // field that does not exist; the explicit where instead selects rows
                            // of this type with both stretch flags false.
                            GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "NoStretch", (object)true, "向下伸展：不伸展", objtype, reportFileName, " WHERE OBJTYPE=" + objtype.ToString() + " AND STRETCH=.F. AND STRETCHTOP=.F.");
                        }
                        // Offset is listed only for rounded shapes, so a zero value adds no
                        // element.
                        if (offsetInt != 0)
                        {
                            GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Offset", (object)offsetInt, "圆角矩形样式", objtype, reportFileName, "");
                        }
                        break;
                    case 8:
                        pointNodeAttr.Value = "文本框/区域";
                        ControlPointNode.Attributes.Append(pointNodeAttr);
                        // Text boxes list their expression and Picture format, which the other
                        // control types skip.
                        GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Expr", controlDR["Expr"].ToString(), "表达式（文本内容）", objtype, reportFileName, "");
                        GetControlPropertySubPoint(ref ControlNode, ref xmlDoc, "Picture", controlDR["Picture"].ToString(), "格式", objtype, reportFileName, "");
                        break;
                }
                // The Control element is appended even for types the switch does not name.
                parentNode.AppendChild(ControlPointNode);
            }
        }

        /// <summary>
        /// 根目录树的生成
        /// </summary>
        /// <param name="path">路径</param>
        /// <param name="reportFileName">报表名</param>
        /// <param name="parentNode">上级菜单</param>
        /// <param name="xmlDoc">xml格式</param>
        /// <param name="hasFileList">已处理的文件</param>
        public void GetReportStruct(string path,string reportFileName, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref System.Collections.Generic.List<string> hasFileList)
        {
            // path is joined to the name without a separator, so it must already end with one.
            string fileFullName = path + reportFileName;
            if (System.IO.File.Exists(fileFullName))
            {
                // Keys are uppercased full paths, so the same file reached under differently cased
                // names is processed once. VFForm.GetFormStruct builds its keys the same way, so
                // one list can serve both.
                if (hasFileList.IndexOf(fileFullName.ToUpper()) > -1)
                {
                    return;
                }
                // The file is recorded before its contents are walked.
                hasFileList.Add(fileFullName.ToUpper());
                
                // All three sections append to parentNode in a fixed order: main point with
                // cursors, then bands, then controls. The name of parentNode is handed to
                // AddPointNode for the main point.
                this.GetReportMainPoint(path, ref parentNode, ref xmlDoc, reportFileName, parentNode.Name);

                this.GetReportGroupPoint(path, ref parentNode, ref xmlDoc, reportFileName);

                this.GetReportConrolPoint(path, ref parentNode, ref xmlDoc, reportFileName);
            }
        }
    }
}
