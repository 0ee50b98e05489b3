/*
 * Builds an XML description of every project (.pjx) file in the destination folder by reading each
 * project file as a table and following its entries. For each project, GetPJXStruct adds a PJX
 * element with a point list, then builds the Data, Document, Code and Other sections. The builders
 * for databases, free tables, forms and menus select project rows by the TYPE column. Each adds an
 * Exists check to the project's PointList, records the referenced file in hasFileList and passes
 * it to the matching parser. The list ends up holding upper-cased full paths of the projects and
 * the files they name, and the tree is returned as a string through a ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using VFProgram.Command;
using VFProgram.Database;
using VFProgram.FRX;
using VFProgram.Form;
using VFProgram.Mnx;
using VFProgram.PRG;
using VFProgram.Table;

namespace VFProgram.PJX
{
    /// <summary>
    /// Keeps two normalized folder paths, as VFFree does. All project and referenced-file lookups
    /// go through the destination folder.
    /// </summary>
    class VFPJX
    {
        /// <summary>
        /// Destination folder with a trailing backslash. The .pjx files are found here, and the
        /// project and its entries are read from here.
        /// </summary>
        string m_desPJXFolder = "";
        /// <summary>
        /// Source folder with a trailing backslash. It is passed to VFDatabase and to
        /// GetPJXFreeTableStruct.
        /// </summary>
        string m_srcPJXFolder = "";
        /// <summary>
        /// Normalizes both paths by appending a backslash when one is missing; for example,
        /// "D:\work" becomes "D:\work\". An empty source path makes Substring(-1) throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public VFPJX(string desPjxFolder, string srcPjxFolder)
        {
            if (!Directory.Exists(desPjxFolder))
            {
                throw new Exception("未找到文件夹 " + desPjxFolder);
            }
            m_desPJXFolder = desPjxFolder.Substring(desPjxFolder.Length - 1).Equals(@"\") ? desPjxFolder : desPjxFolder + @"\";

            if (!Directory.Exists(desPjxFolder))
            {
                throw new Exception("未找到文件夹 " + srcPjxFolder);
            }
            m_srcPJXFolder = srcPjxFolder.Substring(srcPjxFolder.Length - 1).Equals(@"\") ? srcPjxFolder : srcPjxFolder + @"\";
        }

        /// <summary>
        /// 获取文件夹下所有PJX的数据结构
        /// </summary>
        /// <param name="PJXStruct"></param>
        /// <param name="hasFileList"></param>
        public void GetPJXStruct(ref string PJXStruct, ref List<string> hasFileList)
        {
            // Every project path is gathered and recorded first, and then each project is
            // described in turn. The PJX elements appear in the order Directory.GetFiles returned
            // the files.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml("<PJXList></PJXList>");

            List<PJXFileInfo> pjxList = new List<PJXFileInfo>();
            GetFolderPJX(ref pjxList, ref hasFileList);
            foreach (PJXFileInfo pjxInfo in pjxList)
            {
                XmlNode pjxNode = xmlDoc.CreateNode(XmlNodeType.Element, "PJX", "");
                XmlAttribute pjxNodeAttr = xmlDoc.CreateAttribute("name");
                pjxNodeAttr.Value = pjxInfo.Name;
                pjxNode.Attributes.Append(pjxNodeAttr);

                // The project's point list must exist before the section builders run. Each
                // builder looks up a PointList child of pjxNode and appends to it. Without that
                // child, SelectSingleNode returns null and the append throws
                // NullReferenceException.
                XmlNode fileExistsNode = null;
                VFXmlCommand.AddPointNode(ref pjxNode, ref xmlDoc, ref fileExistsNode, "");
                VFXmlCommand.AddFileExistsPoint(ref fileExistsNode, ref xmlDoc, pjxInfo.Name);

                // The section builders all share the same pjxNode, document and hasFileList. They
                // run in the order Data, Document, Code and Other, which is also the order of the
                // child elements.
                GetDataNode(pjxInfo, ref pjxNode, ref xmlDoc, ref hasFileList);
                GetDocumentNode(pjxInfo, ref pjxNode, ref xmlDoc, ref hasFileList);
                GetCodeNode(pjxInfo, ref pjxNode, ref xmlDoc, ref hasFileList);
                GetOtherNode(pjxInfo, ref pjxNode, ref xmlDoc, ref hasFileList);

                // SelectSingleNode("PJXList") returns the root element loaded above. Each finished
                // project is attached to it.
                xmlDoc.SelectSingleNode("PJXList").AppendChild(pjxNode);
            }
            PJXStruct = xmlDoc.InnerXml;
        }

        /// <summary>
        /// 获取文件夹下PJX内容
        /// </summary>
        /// <param name="pjxList"></param>
        /// <param name="hasFileList"></param>
        void GetFolderPJX(ref List<PJXFileInfo> pjxList, ref List<string> hasFileList)
        {
            // Each .pjx path is added to hasFileList upper-cased before any of its contents are
            // read. A missing folder raises an Exception that names it.
            if (Directory.Exists(m_desPJXFolder))
            {
                foreach (string f in Directory.GetFiles(m_desPJXFolder, "*.pjx"))
                {
                    hasFileList.Add(f.ToUpper());
                    PJXFileInfo pjxInfo = new PJXFileInfo();
                    pjxInfo.Path = f;
                    // Name is the bare file name; for example, "D:\work\MAIN.PJX" gives
                    // "MAIN.PJX". The builders later use it as the table name in SELECT statements
                    // against the project file.
                    pjxInfo.Name = f.Substring(f.LastIndexOf(@"\") + 1);
                    pjxList.Add(pjxInfo);
                }
            }
            else
            {
                throw new Exception("未找到文件夹 " + m_desPJXFolder);
            }
        }

        /// <summary>
        /// 获取数据库
        /// </summary>
        /// <param name="pjxFileInfo"></param>
        /// <param name="parentNode"></param>
        /// <param name="pjxNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="hasFileList"></param>
        void GetDatabaseStruct(PJXFileInfo pjxFileInfo, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            // Reads the project file as a table and keeps rows whose TYPE is 'd'. Each row becomes
            // a DBC element named by the trimmed Key column, while the untrimmed Name column gives
            // the file that is recorded and parsed.
            DataTable dataTable = new DataTable();
            FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='d'", ref dataTable);
            foreach (DataRow dbcRow in dataTable.Rows)
            {
                XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "DBC", "");
                XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                childNodeAttr.Value = dbcRow["Key"].ToString().Trim();
                childNode.Attributes.Append(childNodeAttr);

                // The Exists check carries the Key, a description, and in GridCode the SQL text
                // that selects this entry from the project. For Key "SALES" in "MAIN.PJX",
                // GridCode is "SELECT KEY FROM MAIN.PJX WHERE TYPE='d' AND KEY='SALES'".
                XmlNode childNodeExists = xmlDoc.CreateNode(XmlNodeType.Element, "Exists", "");
                XmlAttribute childNodeExistsValue = xmlDoc.CreateAttribute("value");
                childNodeExistsValue.Value = dbcRow["Key"].ToString().Trim();
                childNodeExists.Attributes.Append(childNodeExistsValue);
                childNodeExistsValue = xmlDoc.CreateAttribute("des");
                childNodeExistsValue.Value = "数据库是否包含在工程中";
                childNodeExists.Attributes.Append(childNodeExistsValue);
                childNodeExistsValue = xmlDoc.CreateAttribute("GridCode");
                childNodeExistsValue.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='d' AND KEY='" + dbcRow["Key"].ToString().Trim() + "'";
                childNodeExists.Attributes.Append(childNodeExistsValue);

                pjxNode.SelectSingleNode("PointList").AppendChild(childNodeExists);
                // The entry is destination folder plus Name, upper-cased, which is the same shape
                // VFFree compares against. It is recorded before VFDatabase runs, which receives
                // the list by reference.
                hasFileList.Add((m_desPJXFolder + dbcRow["Name"].ToString()).ToUpper());

                VFDatabase.GetDatabaseStruct(m_desPJXFolder, m_srcPJXFolder, dbcRow["Name"].ToString(), ref childNode, ref xmlDoc, ref hasFileList);
                parentNode.AppendChild(childNode);
            }
            // The project-file query result is released once all its database rows have been
            // described.
            dataTable.Dispose();
        }

        /// <summary>
        /// 获取Free表结构
        /// </summary>
        /// <param name="srcFolderPath"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        void GetPJXFreeTableStruct(PJXFileInfo pjxFileInfo, string srcFolderPath, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            // Follows the same pattern for rows whose TYPE is 'D'. Each row becomes a Table
            // element with field, index and row data, plus an Exists check in the project's
            // PointList.
            DataTable dataTable = new DataTable();
            FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='D'", ref dataTable);
            foreach (DataRow dbfRow in dataTable.Rows)
            {
                XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Table", "");
                XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                childNodeAttr.Value = dbfRow["Key"].ToString().Trim();
                childNode.Attributes.Append(childNodeAttr);

                XmlNode childNodeExists = xmlDoc.CreateNode(XmlNodeType.Element, "Exists", "");
                XmlAttribute childNodeExistsValue = xmlDoc.CreateAttribute("value");
                childNodeExistsValue.Value = dbfRow["Key"].ToString().Trim();
                childNodeExists.Attributes.Append(childNodeExistsValue);
                childNodeExistsValue = xmlDoc.CreateAttribute("des");
                childNodeExistsValue.Value = "自由表是否包含在工程中";
                childNodeExists.Attributes.Append(childNodeExistsValue);
                childNodeExistsValue = xmlDoc.CreateAttribute("GridCode");
                childNodeExistsValue.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='D' AND KEY='" + dbfRow["Key"].ToString().Trim() + "'";
                childNodeExists.Attributes.Append(childNodeExistsValue);


                pjxNode.SelectSingleNode("PointList").AppendChild(childNodeExists);
                hasFileList.Add((m_desPJXFolder + dbfRow["Name"].ToString()).ToUpper());

                // GetFreeFieldStruct fills this map before GetTableRecordset reads it. Field and
                // index structure are read through the Name column, while the row query below uses
                // the trimmed Key.
                Dictionary<string, byte> fieldLenList = new Dictionary<string, byte>();
                VFTable.GetFreeFieldStruct(ref fieldLenList, m_desPJXFolder, dbfRow["Name"].ToString(), ref childNode, ref xmlDoc);

                VFTable.GetFreeIndexStruct(m_desPJXFolder, dbfRow["Name"].ToString(), ref childNode, ref xmlDoc);

                DataTable dataTable2 = null;
                FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + dbfRow["Key"].ToString().Trim(), ref dataTable2);

                // fileExistsNode starts null and is set by AddPointNode through its ref parameter.
                // It then receives the file-exists check for the Key.
                XmlNode fileExistsNode = null;
                VFXmlCommand.AddPointNode(ref childNode, ref xmlDoc, ref fileExistsNode, "Table");
                VFXmlCommand.AddFileExistsPoint(ref fileExistsNode, ref xmlDoc, dbfRow["Key"].ToString().Trim());

                VFTable.GetTableRecordset(fieldLenList, "", dbfRow["Key"].ToString().Trim(), ref childNode, ref xmlDoc, ref dataTable2);

                parentNode.AppendChild(childNode);
            }
            dataTable.Dispose();
        }

        /// <summary>
        /// 获取Data数据
        /// </summary>
        /// <param name="pjxFileInfo"></param>
        /// <param name="pjxNode"></param>
        /// <param name="xmlPJXDoc"></param>
        /// <param name="hasFileList"></param>
        void GetDataNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            // Builds the Data section for one project. Databases are described first and free
            // tables second, each under its own child, and the section is then attached to
            // pjxNode.
            XmlNode dataListNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Data", "");

            XmlNode databeNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Databases", "");
            GetDatabaseStruct(pjxFileInfo, ref databeNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);
            dataListNode.AppendChild(databeNode);

            XmlNode freeTableNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "FreeTables", "");
            GetPJXFreeTableStruct(pjxFileInfo, m_srcPJXFolder, ref freeTableNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);
            dataListNode.AppendChild(freeTableNode);

            XmlNode queryNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Queries", "");
            dataListNode.AppendChild(queryNode);

            pjxNode.AppendChild(dataListNode);
        }

        /// <summary>
        /// 获取表单结构
        /// </summary>
        /// <param name="pjxFileInfo"></param>
        /// <param name="parentNode"></param>
        /// <param name="pjxNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="hasFileList"></param>
        void GetFormNode(PJXFileInfo pjxFileInfo, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                // Rows with TYPE 'K' become Form elements, each with an Exists check in the
                // project's PointList. VFForm parses the file given by the Name column.
                DataTable dataTable = new DataTable();
                FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='K'", ref dataTable);
                foreach (DataRow dbfRow in dataTable.Rows)
                {
                    XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Form", "");
                    XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                    childNodeAttr.Value = dbfRow["Key"].ToString().Trim();
                    childNode.Attributes.Append(childNodeAttr);

                    XmlNode childNodeExists = xmlDoc.CreateNode(XmlNodeType.Element, "Exists", "");
                    XmlAttribute childNodeExistsValue = xmlDoc.CreateAttribute("value");
                    childNodeExistsValue.Value = dbfRow["Key"].ToString().Trim();
                    childNodeExists.Attributes.Append(childNodeExistsValue);
                    childNodeExistsValue = xmlDoc.CreateAttribute("des");
                    childNodeExistsValue.Value = "表单是否包含在工程中";
                    childNodeExists.Attributes.Append(childNodeExistsValue);
                    childNodeExistsValue = xmlDoc.CreateAttribute("GridCode");
                    childNodeExistsValue.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='K' AND KEY='" + dbfRow["Key"].ToString().Trim() + "'";
                    childNodeExists.Attributes.Append(childNodeExistsValue);

                    pjxNode.SelectSingleNode("PointList").AppendChild(childNodeExists);

                    // VFForm receives hasFileList by reference. This method records the form's own
                    // path only after parsing returns.
                    VFForm vffrom = new VFForm();
                    vffrom.GetFormStruct(m_desPJXFolder, dbfRow["Name"].ToString(), ref childNode, ref xmlDoc, ref hasFileList);

                    hasFileList.Add((m_desPJXFolder + dbfRow["Name"].ToString()).ToUpper());
                    parentNode.AppendChild(childNode);
                }
                dataTable.Dispose();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取Document数据
        /// </summary>
        /// <param name="pjxFileInfo"></param>
        /// <param name="pjxNode"></param>
        /// <param name="xmlPJXDoc"></param>
        /// <param name="hasFileList"></param>
        void GetDocumentNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            // Builds the Document section for one project. Its Forms child is filled from the
            // project's form rows through GetFormNode.
            XmlNode documentNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Document", "");
            XmlNode fromNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Forms", "");
            GetFormNode(pjxFileInfo, ref fromNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);
            documentNode.AppendChild(fromNode);

            XmlNode reportNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Reports", "");
            documentNode.AppendChild(reportNode);

            pjxNode.AppendChild(documentNode);
        }

        /// <summary>
        /// 获取程序数据
        /// </summary>
        /// <param name="pjxFileInfo"></param>
        /// <param name="pjxNode"></param>
        /// <param name="xmlPJXDoc"></param>
        /// <param name="hasFileList"></param>
        void GetCodeNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {

        }

        /// <summary>
        /// 获取Other数据
        /// </summary>
        /// <param name="pjxFileInfo"></param>
        /// <param name="pjxNode"></param>
        /// <param name="xmlPJXDoc"></param>
        /// <param name="hasFileList"></param>
        void GetOtherNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            // Builds the Other section for one project. Its Menus child is filled from the
            // project's menu rows.
            XmlNode otherNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Other", "");

            XmlNode menuNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Menus", "");
            GetMenuListStruct(ref pjxFileInfo, ref menuNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);
            otherNode.AppendChild(menuNode);

            pjxNode.AppendChild(otherNode);
        }

        void GetMenuListStruct(ref PJXFileInfo pjxFileInfo, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            // Rows with TYPE 'M' become MenuList elements, each with an Exists check whose
            // GridCode selects that row by Key. pjxFileInfo is passed by ref but only read here.
            DataTable dataTable = new DataTable();
            FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='M'", ref dataTable);
            foreach (DataRow mnxRow in dataTable.Rows)
            {
                XmlNode xmlNodeMenu = xmlPJXDoc.CreateNode(XmlNodeType.Element, "MenuList", "");
                XmlAttribute xmlAttrMenu = xmlPJXDoc.CreateAttribute("name");
                xmlAttrMenu.Value = mnxRow["Key"].ToString().Trim();
                xmlNodeMenu.Attributes.Append(xmlAttrMenu);

                XmlNode xmlMenu = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Exists", "");
                XmlAttribute xmlAttrMenuValue = xmlPJXDoc.CreateAttribute("value");
                xmlAttrMenuValue.Value = mnxRow["Key"].ToString().Trim();
                xmlMenu.Attributes.Append(xmlAttrMenuValue);
                xmlAttrMenuValue = xmlPJXDoc.CreateAttribute("des");
                xmlAttrMenuValue.Value = "菜单是否包含在工程中";
                xmlMenu.Attributes.Append(xmlAttrMenuValue);
                xmlAttrMenuValue = xmlPJXDoc.CreateAttribute("GridCode");
                xmlAttrMenuValue.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='M' AND KEY='" + mnxRow["Key"].ToString().Trim() + "'";
                xmlMenu.Attributes.Append(xmlAttrMenuValue);

                pjxNode.SelectSingleNode("PointList").AppendChild(xmlMenu);

                VFMenu vfmenu = new VFMenu();
                vfmenu.GetMenuStruct(m_desPJXFolder, mnxRow["Name"].ToString(), ref xmlNodeMenu, ref xmlPJXDoc, ref hasFileList);
                // The menu path is recorded only after VFMenu.GetMenuStruct returns, so the list
                // VFMenu sees does not yet contain it.
                hasFileList.Add((m_desPJXFolder + mnxRow["Name"].ToString()).ToUpper());
                parentNode.AppendChild(xmlNodeMenu);
            }
            dataTable.Dispose();
        }
    }
}
