/*
 * Reads every project file (.pjx) in a folder as a table and writes an XML outline of each
 * project's databases, free tables, forms and menus. GetPJXStruct drives the work: it lists the
 * project files, then for each project builds a PJX element and fills its Data, Document, Code and
 * Other sections in that order. Each section queries the project table by a TYPE code and creates
 * one element per row, named by the trimmed Key column. It adds an Exists entry carrying a lookup
 * query to the project's PointList and hands the row's Name to the reader for that kind of file.
 * Every handled file is added to the shared list of upper-cased full paths, the form VFFree checks
 * before describing a loose file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MSSQLProgram.Command;
using MSSQLProgram.Database;
using MSSQLProgram.Table;
using MSSQLProgram.Form;
using MSSQLProgram.FRX;
using MSSQLProgram.Mnx;
using MSSQLProgram.PRG;
using MSSQLProgram.QPR;

namespace MSSQLProgram.PJX
{
    /// <summary>
    /// Holds only the two normalised folders; all other state travels through the ref parameters.
    /// </summary>
    class VFPJX
    {
        /// <summary>
        /// 保存文件夹
        /// </summary>
        private string m_desPJXFolder = "";
        /// <summary>
        /// 源文件地址
        /// </summary>
        private string m_srcPJXFolder = "";

        /// <summary>
        /// Both folders must exist and are stored with a trailing backslash, e.g. D:\proj becomes
        /// D:\proj\. The destination folder is the one read, and the source folder is only passed
        /// on to VFDatabase.
        /// </summary>
        public VFPJX(string desPjxFolder, string srcPjxFolder)
        {
            if (!Directory.Exists(desPjxFolder))
            {
                throw new Exception("未找到文件夹 " + desPjxFolder);
            }
            m_desPJXFolder = desPjxFolder.Substring(desPjxFolder.Length - 1).Equals(@"\") ? desPjxFolder : desPjxFolder + @"\";
            if (!Directory.Exists(srcPjxFolder))
            {
                throw new Exception("未找到文件夹 " + srcPjxFolder);
            }
            m_srcPJXFolder = srcPjxFolder.Substring(srcPjxFolder.Length - 1).Equals(@"\") ? srcPjxFolder : srcPjxFolder + @"\";
        }

        /// <summary>
        /// 获取PJX文件结构信息
        /// </summary>
        /// <param name="PJXStruct">PJX结构信息</param>
        public void GetPJXStruct(ref string PJXStruct, ref List<string> hasFileList)
        {
            // The root PJXList element receives one PJX child per project file; the result leaves
            // through PJXStruct as text.
            XmlDocument pjxXmlStruct = new XmlDocument();
            pjxXmlStruct.LoadXml("<PJXList></PJXList>");

            List<PJXFileInfo> pjxFileInfo = new List<PJXFileInfo>();
            GetFolderPJX(ref pjxFileInfo, ref hasFileList);

            foreach (PJXFileInfo pjxInfo in pjxFileInfo)
            {
                XmlNode pjxNode = pjxXmlStruct.CreateNode(System.Xml.XmlNodeType.Element, "PJX", "");
                XmlAttribute atts = pjxXmlStruct.CreateAttribute("name");
                atts.Value = pjxInfo.Name;
                pjxNode.Attributes.Append(atts);
                //添加跳转点
                XmlNode countNode = null;
                // The sections below append Exists entries to the PointList child of pjxNode, so
                // the point node is added before any of them.
                VFXmlCommand.AddPointNode(ref pjxNode, ref pjxXmlStruct, ref countNode, "");
                VFXmlCommand.AddFileExistsPoint(ref countNode, ref pjxXmlStruct, pjxInfo.Name);
                // Order matters for the shared list: databases and free tables are recorded before
                // the form and menu readers receive it.
                GetDataNode(pjxInfo, ref pjxNode, ref pjxXmlStruct, ref hasFileList);  ////Data数据
                GetDocumentNode(pjxInfo, ref pjxNode, ref pjxXmlStruct, ref hasFileList);  ////Document文档
                GetCodeNode(pjxInfo, ref pjxNode, ref pjxXmlStruct, ref hasFileList);  ////Code程序
                GetOtherNode(pjxInfo, ref pjxNode, ref pjxXmlStruct, ref hasFileList);  ////Other其它

                // Appended only once fully built, so PJXList's children follow the order
                // Directory.GetFiles returned.
                pjxXmlStruct.SelectSingleNode("PJXList").AppendChild(pjxNode);
            }
            PJXStruct = pjxXmlStruct.InnerXml;
        }
        /// <summary>
        /// 列示本文件夹下的所有工程文件
        /// </summary>
        /// <param name="pjxFileInfo">工程文件列表</param>
        private void GetFolderPJX(ref List<PJXFileInfo> pjxFileInfo, ref List<string> hasFileList)
        {
            // Repeats the constructor's check because the folder may have been removed since then.
            if (Directory.Exists(m_desPJXFolder))
            {
                string[] pjxList = Directory.GetFiles(m_desPJXFolder, "*.pjx");
                foreach (string pjx in pjxList)
                {
                    // Every project file is claimed in the list as an upper-cased full path before
                    // any of them is read.
                    hasFileList.Add(pjx.ToUpper());
                    PJXFileInfo pxj = new PJXFileInfo();
                    pxj.Path = pjx;
                    // Keeps the file name with its extension, e.g. D:\proj\main.pjx gives
                    // main.pjx; this is the table name in every query against the project.
                    pxj.Name = pjx.Substring(pjx.LastIndexOf("\\") + 1);
                    pjxFileInfo.Add(pxj);
                }
            }
            else
            {
                throw new Exception("未找到文件夹 " + m_desPJXFolder);
            }
        }
        /// <summary>
        /// 获取数据源信息
        /// </summary>
        /// <param name="pjxFileInfo">工程文件</param>
        /// <param name="parentNode">父节点</param>
        private void GetDatabaseStruct(PJXFileInfo pjxFileInfo, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            DataTable dbcDt = new DataTable();
            // TYPE='d' rows are databases. The free-table query differs only by TYPE='D', so the
            // two sets stay apart only if the comparison respects letter case.
            FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='d'", ref dbcDt);
            foreach (DataRow dbcRow in dbcDt.Rows)  ///数据源
            {
                XmlNode databasesNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DBC", "");
                XmlAttribute atts = xmlDoc.CreateAttribute("name");
                // Key is trimmed for names and lookups, while the Name column is used untrimmed to
                // build paths.
                atts.Value = dbcRow["Key"].ToString().Trim();
                databasesNode.Attributes.Append(atts);
                //添加文件存在标识
                XmlNode fileExistsNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Exists", "");
                atts = xmlDoc.CreateAttribute("value");
                atts.Value = dbcRow["Key"].ToString().Trim();
                fileExistsNode.Attributes.Append(atts);
                atts = xmlDoc.CreateAttribute("des");
                atts.Value = "数据库是否包含在工程中";
                fileExistsNode.Attributes.Append(atts);
                atts = xmlDoc.CreateAttribute("GridCode");
                // Stored as query text in the attribute and not run here; it finds the same row
                // again by TYPE and KEY.
                atts.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='d' AND KEY='" + dbcRow["Key"].ToString().Trim() + "'";
                fileExistsNode.Attributes.Append(atts);
                pjxNode.SelectSingleNode("PointList").AppendChild(fileExistsNode);

                // Recorded as folder plus Name, upper-cased, which is the form VFFree compares
                // against. This happens before VFDatabase receives the list.
                hasFileList.Add((m_desPJXFolder + dbcRow["Name"].ToString()).ToUpper());

                VFDatabase.GetDatabaseStruct(m_desPJXFolder, m_srcPJXFolder, dbcRow["Name"].ToString(), ref databasesNode, ref xmlDoc, ref hasFileList);
                
                parentNode.AppendChild(databasesNode);
            }
            dbcDt.Dispose();
        }

        /// <summary>
        /// 获取自由表信息
        /// </summary>
        /// <param name="pjxFileInfo">工程文件</param>
        /// <param name="srcFolderPath"></param>
        /// <param name="parentNode">父节点</param>
        private void GetPJXFreeTableStruct(PJXFileInfo pjxFileInfo, string srcFolderPath, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            DataTable dbfDt = new DataTable();
            FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='D'", ref dbfDt);
            foreach (DataRow dbfRow in dbfDt.Rows)  ///表
            {
                XmlNode freeTableNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Table", "");

                XmlAttribute atts = xmlDoc.CreateAttribute("name");
                atts.Value = dbfRow["Key"].ToString().Trim();
                freeTableNode.Attributes.Append(atts);

                //添加文件存在标识
                XmlNode fileExistsNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Exists", "");
                atts = xmlDoc.CreateAttribute("value");
                atts.Value = dbfRow["Key"].ToString().Trim();
                fileExistsNode.Attributes.Append(atts);
                atts = xmlDoc.CreateAttribute("des");
                atts.Value = "自由表是否包含在工程中";
                fileExistsNode.Attributes.Append(atts);
                atts = xmlDoc.CreateAttribute("GridCode");
                atts.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='D' AND KEY='" + dbfRow["Key"].ToString().Trim() + "'";
                fileExistsNode.Attributes.Append(atts);
                pjxNode.SelectSingleNode("PointList").AppendChild(fileExistsNode);

                // Claimed before the field, index and record reads; those use the Name column,
                // while the record query uses the trimmed Key.
                hasFileList.Add((m_desPJXFolder + dbfRow["Name"].ToString()).ToUpper());

                // Filled by GetFreeFieldStruct and then consumed by GetTableRecordset, so the
                // field read must come first.
                Dictionary<string, byte> fieldInfoList = new Dictionary<string, byte>();
                VFTable.GetFreeFieldStruct(ref fieldInfoList, m_desPJXFolder, dbfRow["Name"].ToString(), ref freeTableNode, ref xmlDoc);
                VFTable.GetFreeIndexStruct(m_desPJXFolder, dbfRow["Name"].ToString(), ref freeTableNode, ref xmlDoc);

                DataTable dt = null;
                // Opens the table itself through the same folder, so Key must name a table
                // readable there.
                FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + dbfRow["Key"].ToString().Trim(), ref dt);
                XmlNode countNode = null;
                // Each table gets its own point list tagged Table, holding an Exists entry for the
                // table's Key.
                VFXmlCommand.AddPointNode(ref freeTableNode, ref xmlDoc, ref countNode, "Table");
                VFXmlCommand.AddFileExistsPoint(ref countNode, ref xmlDoc, dbfRow["Key"].ToString().Trim());

                //添加表记录
                VFTable.GetTableRecordset(fieldInfoList, "", dbfRow["Key"].ToString().Trim(), ref freeTableNode, ref xmlDoc, ref dt);

                parentNode.AppendChild(freeTableNode);
            }
            dbfDt.Dispose();
        }

        /// <summary>
        /// 获取Data信息
        /// </summary>
        /// <param name="pjxFileInfo">工程文件</param>
        /// <param name="pjxNode">PJX节点</param>
        private void GetDataNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            XmlNode dataNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Data", "");
            XmlNode databasesNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Databases", "");

            GetDatabaseStruct(pjxFileInfo, ref databasesNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);  ////数据源

            XmlNode freeTablesNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "FreeTables", "");
            GetPJXFreeTableStruct(pjxFileInfo, m_srcPJXFolder, ref freeTablesNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);  ////自有表

            // Queries is emitted empty; only databases and free tables are filled in the Data
            // section.
            XmlNode queriesNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Queries", "");

            dataNode.AppendChild(databasesNode);
            dataNode.AppendChild(freeTablesNode);
            dataNode.AppendChild(queriesNode);

            pjxNode.AppendChild(dataNode);
        }

        /// <summary>
        /// 获取Form信息
        /// </summary>
        /// <param name="pjxFileInfo">工程文件</param>
        /// <param name="parentNode">父节点</param>
        private void GetFormNode(PJXFileInfo pjxFileInfo, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                DataTable dbfDt = new DataTable();
                // TYPE='K' rows are forms; each gets the same Exists entry as databases and
                // tables.
                FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='K'", ref dbfDt);
                foreach (DataRow dbfRow in dbfDt.Rows)
                {
                    XmlNode formNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Form", "");

                    XmlAttribute atts = xmlDoc.CreateAttribute("name");
                    atts.Value = dbfRow["Key"].ToString().Trim();
                    formNode.Attributes.Append(atts);

                    //添加文件存在标识
                    XmlNode fileExistsNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Exists", "");
                    atts = xmlDoc.CreateAttribute("value");
                    atts.Value = dbfRow["Key"].ToString().Trim();
                    fileExistsNode.Attributes.Append(atts);
                    atts = xmlDoc.CreateAttribute("des");
                    atts.Value = "表单是否包含在工程中";
                    fileExistsNode.Attributes.Append(atts);
                    atts = xmlDoc.CreateAttribute("GridCode");
                    atts.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='K' AND KEY='" + dbfRow["Key"].ToString().Trim() + "'";
                    fileExistsNode.Attributes.Append(atts);
                    pjxNode.SelectSingleNode("PointList").AppendChild(fileExistsNode);

                    VFForm vfForm = new VFForm();
                    vfForm.GetFormStruct(m_desPJXFolder, dbfRow["Name"].ToString(), ref formNode, ref xmlDoc, ref hasFileList);

                    // Unlike the database and table sections, the form is added to the list only
                    // after VFForm has read it.
                    hasFileList.Add((m_desPJXFolder + dbfRow["Name"].ToString()).ToUpper());
                    
                    parentNode.AppendChild(formNode);
                }
                // Reached only when every row succeeds; an exception skips the dispose and is
                // thrown on to the caller.
                dbfDt.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取Document信息
        /// </summary>
        /// <param name="pjxFileInfo">工程文件</param>
        /// <param name="pjxNode">PJX节点</param>
        private void GetDocumentNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            XmlNode documentNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Document", "");
            XmlNode formsNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Forms", "");
            GetFormNode(pjxFileInfo, ref formsNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);

            documentNode.AppendChild(formsNode);

            // Reports is added empty; only forms are read into the Document section.
            XmlNode reportsNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Reports", "");

            documentNode.AppendChild(reportsNode);

            pjxNode.AppendChild(documentNode);
        }

        /// <summary>
        /// 获取Code信息
        /// </summary>
        /// <param name="pjxFileInfo">工程文件</param>
        /// <param name="pjxNode">PJX节点</param>
        private void GetCodeNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
        }

        /// <summary>
        /// 获取Other信息
        /// </summary>
        /// <param name="pjxFileInfo">工程文件</param>
        /// <param name="pjxNode">PJX节点</param>
        private void GetOtherNode(PJXFileInfo pjxFileInfo, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            XmlNode otherNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Other", "");
            XmlNode menusNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Menus", "");
            // Menus come from the project's TYPE='M' rows.
            GetMenuListStruct(ref pjxFileInfo, ref menusNode, ref pjxNode, ref xmlPJXDoc, ref hasFileList);

            otherNode.AppendChild(menusNode);

            pjxNode.AppendChild(otherNode);
        }

        /// <summary>
        /// Repeats the per-row steps of the database section for TYPE='M' rows, with VFMenu reading
        /// each menu; pjxFileInfo is only read here.
        /// </summary>
        private void GetMenuListStruct(ref PJXFileInfo pjxFileInfo, ref XmlNode parentNode, ref XmlNode pjxNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            DataTable dbfDt = new DataTable();
            FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + pjxFileInfo.Name + " WHERE TYPE='M'", ref dbfDt);
            foreach (DataRow dbfRow in dbfDt.Rows)
            {
                XmlNode menuListNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "MenuList", "");
                XmlAttribute atts = xmlPJXDoc.CreateAttribute("name");
                atts.Value = dbfRow["Key"].ToString().Trim();
                menuListNode.Attributes.Append(atts);

                //添加文件存在标识
                XmlNode fileExistsNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Exists", "");
                atts = xmlPJXDoc.CreateAttribute("value");
                atts.Value = dbfRow["Key"].ToString().Trim();
                fileExistsNode.Attributes.Append(atts);
                atts = xmlPJXDoc.CreateAttribute("des");
                atts.Value = "菜单是否包含在工程中";
                fileExistsNode.Attributes.Append(atts);
                atts = xmlPJXDoc.CreateAttribute("GridCode");
                atts.Value = "SELECT KEY FROM " + pjxFileInfo.Name + " WHERE TYPE='M' AND KEY='" + dbfRow["Key"].ToString().Trim() + "'";
                fileExistsNode.Attributes.Append(atts);
                pjxNode.SelectSingleNode("PointList").AppendChild(fileExistsNode);

                VFMenu vfForm = new VFMenu();
                vfForm.GetMenuStruct(m_desPJXFolder, dbfRow["Name"].ToString(), ref menuListNode, ref xmlPJXDoc, ref hasFileList);

                // Recorded after VFMenu has read the menu, as with forms, so the nested read sees
                // it as not yet handled.
                hasFileList.Add((m_desPJXFolder + dbfRow["Name"].ToString()).ToUpper());

                parentNode.AppendChild(menuListNode);
            }
            dbfDt.Dispose();
        }
    }
}
