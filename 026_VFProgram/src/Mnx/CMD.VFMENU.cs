/*
 * Builds an XML tree of a menu by querying a menu table level by level, starting from the level
 * named _MSYSMENU. GetMenuStruct returns at once when the folder and file pair is already in
 * hasFileList, and otherwise calls GetSubMenuStruct. That method reads one level's rows and, for
 * each row with a handled object code, adds a Menu element with nine point children through
 * AddPoint. Rows with code 77 also recurse with their prompt as the next level name, so the tree
 * follows prompt-to-level links. Each point's GridCode holds a SELECT that finds rows matching
 * that field, and every text value in those queries goes through QuoteLiteral.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace VFProgram.Mnx
{
    /// <summary>
    /// VFP菜单生成
    /// </summary>
    class VFMenu
    {
        /// <summary>
        /// 为xml的节点列表增加一个点
        /// </summary>
        /// <param name="pointListNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="des"></param>
        /// <param name="gridCode"></param>
        private void AddPoint(ref XmlNode pointListNode, ref XmlDocument xmlDoc, string name, string value, string des, string gridCode)
        {
            // Adds the attributes in a fixed order (value, des, GridCode) and appends the element
            // last under pointListNode, which must not be null.
            XmlNode pointNode = xmlDoc.CreateNode(XmlNodeType.Element, name, "");

            XmlAttribute pointAttr = xmlDoc.CreateAttribute("value");
            pointAttr.Value = value;
            pointNode.Attributes.Append(pointAttr);

            pointAttr = xmlDoc.CreateAttribute("des");
            pointAttr.Value = des;
            pointNode.Attributes.Append(pointAttr);

            pointAttr = xmlDoc.CreateAttribute("GridCode");
            pointAttr.Value = gridCode;
            pointNode.Attributes.Append(pointAttr);

            pointListNode.AppendChild(pointNode);
        }

        /// <summary>
        /// 生成VFP字符串常量
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string QuoteLiteral(string value)
        {
            // Makes a VFP string literal by turning each embedded quote into a CHR(39)
            // concatenation, so it's becomes 'it' + CHR(39) + 's'; null gives ''.
            return "'" + (value ?? string.Empty).Replace("'", "' + CHR(39) + '") + "'";
        }

        /// <summary>
        /// 获取二级菜单结构
        /// </summary>
        /// <param name="desFolder"></param>
        /// <param name="menuFileName"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="Levelname"></param>
        private void GetSubMenuStruct(string desFolder, string menuFileName, ref XmlNode parentNode, ref XmlDocument xmlDoc, string Levelname)
        {
            // Filled by OpenFileRecordset through the ref argument; the loop below reads its Rows,
            // so the call must leave a table there.
            DataTable hasMenuList = null;

            // Selects one level's rows, leaving out objcode 1; menuFileName goes into the query as
            // written, while the level name is quoted so that a prompt containing quotes still
            // matches.
            VFProgram.Command.FileData.OpenFileRecordset(desFolder, "SELECT * FROM " + menuFileName + " WHERE OBJCODE<>1 AND Levelname = " + QuoteLiteral(Levelname), ref hasMenuList);
            foreach (DataRow menuRow in hasMenuList.Rows)
            {
                XmlNode menuNode;

                //根据不同的objcode创建不同的类型节点
                switch (menuRow["Objcode"].ToString())
                {
                    // Objcode is compared as the text from ToString, so the column value has to
                    // format exactly as 77.
                    case "77":
                        menuNode = xmlDoc.CreateNode(XmlNodeType.Element, "Menu", "");

                        XmlNode submenuPointList = null;
                        VFProgram.Command.VFXmlCommand.AddPointNode(ref menuNode, ref xmlDoc, ref submenuPointList, "Menu");

                        // Each GridCode repeats the row's objcode and compares the uppercased
                        // field with the uppercased value; a code-77 row with prompt File in table
                        // m gives SELECT * FROM m WHERE OBJCODE=77 AND UPPER(prompt)='FILE'. Name
                        // is trimmed before uppercasing, the other fields are not.
                        AddPoint(ref submenuPointList, ref xmlDoc, "name", menuRow["Name"].ToString().Trim(), "主菜单名称", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Name)=" + QuoteLiteral(menuRow["Name"].ToString().Trim().ToUpper()));
                        AddPoint(ref submenuPointList, ref xmlDoc, "prompt", menuRow["Prompt"].ToString(), "菜单名称", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(prompt)=" + QuoteLiteral(menuRow["Prompt"].ToString().ToUpper()));
                        AddPoint(ref submenuPointList, ref xmlDoc, "command", menuRow["Command"].ToString(), "命令", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Command)=" + QuoteLiteral(menuRow["Command"].ToString().ToUpper()));
                        // The message lookup uses equality, as the other lookups and the message
                        // lookup in the item branch do.
                        AddPoint(ref submenuPointList, ref xmlDoc, "message", menuRow["Message"].ToString(), "信息", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Message)=" + QuoteLiteral(menuRow["Message"].ToString().ToUpper()));
                        AddPoint(ref submenuPointList, ref xmlDoc, "keyname", menuRow["Keyname"].ToString(), "快捷方式-键标签", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Keyname)=" + QuoteLiteral(menuRow["Keyname"].ToString().ToUpper()));
                        AddPoint(ref submenuPointList, ref xmlDoc, "keylabel", menuRow["Keylabel"].ToString(), "快捷方式-键说明", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Keylabel)=" + QuoteLiteral(menuRow["Keylabel"].ToString().ToUpper()));
                        AddPoint(ref submenuPointList, ref xmlDoc, "skipfor", menuRow["Skipfor"].ToString(), "跳过", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(SKIPFOR)=" + QuoteLiteral(menuRow["Skipfor"].ToString().ToUpper()));
                        AddPoint(ref submenuPointList, ref xmlDoc, "comment", menuRow["Comment"].ToString(), "备注", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(COMMENT)=" + QuoteLiteral(menuRow["Comment"].ToString().ToUpper()));
                        AddPoint(ref submenuPointList, ref xmlDoc, "procedure", menuRow["Procedure"].ToString(), "过程", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(PROCEDURE)=" + QuoteLiteral(menuRow["Procedure"].ToString().ToUpper()));

                        //二级菜单的命令栏
                        GetSubMenuStruct(desFolder, menuFileName, ref menuNode, ref xmlDoc, menuRow["Prompt"].ToString());

                        // Attached only after the recursive call has filled it, so a submenu joins
                        // its parent complete. That call looks up rows whose Levelname equals this
                        // row's untrimmed prompt.
                        parentNode.AppendChild(menuNode);
                        break;
                    // These four codes share one branch, which adds a Menu element with a name
                    // attribute and the same nine points but does not recurse.
                    case "22"://子菜单带自已单独的子菜单，F9调试显示为67
                    case "67"://子菜单 + 运行Exe
                    case "78"://记录组 + 工具条
                    case "80"://记录组
                        XmlNode menuItemNode = null;

                        if (menuRow["Objcode"].ToString() != "0")
                        {
                            menuItemNode = xmlDoc.CreateNode(XmlNodeType.Element, "Menu", "");
                        }

                        XmlNode pointListNode = null;

                        if (menuItemNode != null)
                        {
                            XmlAttribute itemAttr = xmlDoc.CreateAttribute("name");
                            itemAttr.Value = menuRow["Name"].ToString().Trim();
                            menuItemNode.Attributes.Append(itemAttr);

                            VFProgram.Command.VFXmlCommand.AddPointNode(ref menuItemNode, ref xmlDoc, ref pointListNode, "Menu");
                        }
                        else
                        {
                            XmlAttribute itemAttr = xmlDoc.CreateAttribute("name");
                            itemAttr.Value = Levelname;
                            parentNode.Attributes.Append(itemAttr);

                            pointListNode = parentNode.SelectSingleNode("PointList");
                        }

                        // Same nine points and GridCode queries as in the code-77 branch.
                        AddPoint(ref pointListNode, ref xmlDoc, "name", menuRow["Name"].ToString().Trim(), "主菜单名称", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Name)=" + QuoteLiteral(menuRow["Name"].ToString().Trim().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "prompt", menuRow["Prompt"].ToString(), "菜单名称", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(prompt)=" + QuoteLiteral(menuRow["Prompt"].ToString().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "command", menuRow["Command"].ToString(), "命令", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Command)=" + QuoteLiteral(menuRow["Command"].ToString().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "message", menuRow["Message"].ToString(), "信息", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Message)=" + QuoteLiteral(menuRow["Message"].ToString().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "keyname", menuRow["Keyname"].ToString(), "快捷方式-键标签", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Keyname)=" + QuoteLiteral(menuRow["Keyname"].ToString().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "keylabel", menuRow["Keylabel"].ToString(), "快捷方式-键说明", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Keylabel)=" + QuoteLiteral(menuRow["Keylabel"].ToString().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "skipfor", menuRow["Skipfor"].ToString(), "跳过", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Skipfor)=" + QuoteLiteral(menuRow["Skipfor"].ToString().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "comment", menuRow["Comment"].ToString(), "备注", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(Comment)=" + QuoteLiteral(menuRow["Comment"].ToString().ToUpper()));
                        AddPoint(ref pointListNode, ref xmlDoc, "procedure", menuRow["Procedure"].ToString(), "过程", "SELECT * FROM " + menuFileName + " WHERE OBJCODE=" + menuRow["Objcode"].ToString() + " AND UPPER(PROCEDURE)=" + QuoteLiteral(menuRow["PROCEDURE"].ToString().ToUpper()));

                        // The item joins parentNode only after its points are filled; siblings
                        // keep the row order of the query.
                        if (menuItemNode != null)
                        {
                            menuItemNode.AppendChild(pointListNode);
                            parentNode.AppendChild(menuItemNode);
                        }
                        break;
                    // Any other objcode adds nothing to the tree.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 获取菜单结构
        /// </summary>
        /// <param name="desFolder"></param>
        /// <param name="menuFileName"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        public void GetMenuStruct(string desFolder, string menuFileName, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            // Compares the uppercased folder and file name, joined with no separator, with the
            // list entries exactly, so those entries must be stored uppercased the same way to
            // match. This method never adds to the list itself.
            if (hasFileList.IndexOf((desFolder + menuFileName).ToUpper()) > -1)
            {
                return;
            }
            // Top-level rows are those whose Levelname is _MSYSMENU; deeper levels come from the
            // recursion on code-77 rows.
            GetSubMenuStruct(desFolder, menuFileName, ref parentNode, ref xmlDoc, "_MSYSMENU");
        }
    }
}
