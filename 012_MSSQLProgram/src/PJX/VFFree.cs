/*
 * Attaches every .mdf file in one folder to the local SQL Server instance, then describes the
 * folder's loose databases, forms, reports, menus, programs and queries as XML. The constructor
 * does the attaching, GetFreeStruct builds the database part of a <Free> document, and DBSeparate
 * detaches the databases again, so a caller constructs, reads, then calls DBSeparate last. A list
 * of upper-cased full paths is passed by reference through every scan; each scan skips a path
 * already in it, and most add the paths they handle, so a file is not described twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DataAccessLayer;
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
    /// Holds one SQL connection, sd, for its whole life: it is built in the constructor, queried by
    /// the table scan and closed by DBSeparate.
    /// </summary>
    class VFFree
    {
        /// <summary>
        /// 数据库文件列表
        /// </summary>
        private string[] mdfList;
        /// <summary>
        /// 日志文件列表
        /// </summary>
        private string[] ldfList;
        /// <summary>
        /// 保存文件夹
        /// </summary>
        private string m_desPJXFolder = "";
        /// <summary>
        /// 源文件地址
        /// </summary>
        private string m_srcPJXFolder = "";
        /// <summary>
        /// Connects to the default local instance with Windows authentication and names no
        /// database; each statement switches to master itself.
        /// </summary>
        private string connString = "Data Source=(local);Integrated Security=True";
        /// <summary>
        /// The constructor replaces this with a connection built from connString; this default
        /// instance remains only if that construction throws.
        /// </summary>
        private SqlData sd = new SqlData();

        /// <summary>
        /// Normalises the folder, removes its .ldf files and attaches each .mdf under its file
        /// name. Attach failures are shown in a message box instead of being thrown, so the object
        /// is still built even when some databases were never attached.
        /// </summary>
        public VFFree(string desPjxFolder)
        {
            // Checked before the trailing-character test below, so an empty or missing path throws
            // here and never reaches Substring.
            if (!Directory.Exists(desPjxFolder))
            {
                throw new Exception("未找到文件夹 " + desPjxFolder);
            }
            // Guarantees a trailing backslash so file paths can be built by plain concatenation,
            // e.g. C:\data becomes C:\data\ while C:\data\ is kept as is.
            m_desPJXFolder = desPjxFolder.Substring(desPjxFolder.Length - 1).Equals(@"\") ? desPjxFolder : desPjxFolder + @"\";
            mdfList = Directory.GetFiles(m_desPJXFolder, "*.mdf");
            string attachSql;
            try
            {
                // The attach statement names only the .mdf file, so the old log files are deleted
                // first; any failure while deleting is ignored and the attach still runs.
                ldfList = Directory.GetFiles(m_desPJXFolder, "*.ldf");
                if (ldfList.Length != 0)
                {
                    foreach (string ldf in ldfList)
                    {
                        File.Delete(ldf);
                    }
                }
            }
            catch
            {
            }
            // {0} is the database name as a string literal, {1} the same name as a bracketed
            // identifier and {2} the .mdf path. An existing database of that name is forced to
            // single-user, rolling back open transactions, and detached before the file is
            // attached.
            attachSql = "USE [master];IF Exists(SELECT * from sysdatabases WHERE Name = '{0}') BEGIN ALTER DATABASE [{1}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; EXEC master.dbo.sp_detach_db @dbname = N'{0}'; END CREATE DATABASE [{1}] ON ( FILENAME = N'{2}' ) FOR ATTACH";
            try
            {
                sd = new SqlData(connString);
                foreach (string mdf in mdfList)
                {
                    string dbName = Path.GetFileNameWithoutExtension(mdf);
                    // Each value is escaped for where it lands: Sales.mdf gives N'Sales' and
                    // [Sales], A'B.mdf gives N'A''B', and a]b.mdf gives [a]]b].
                    string sql = string.Format(attachSql, SqlLiteral(dbName), SqlIdentifier(dbName), SqlLiteral(mdf));
                    sd.ExecuteTSql(sql);
                }
            }
            catch (Exception ex)
            {
                // The loop stops at the first failing file, so any .mdf files after it stay
                // unattached.
                MessageBox.Show("解析数据库出现异常\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a T-SQL string literal; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles every closing bracket so the value can sit inside [ ] as a T-SQL identifier;
        /// null becomes an empty string.
        /// </summary>
        private static string SqlIdentifier(string value)
        {
            return value == null ? "" : value.Replace("]", "]]");
        }

        /// <summary>
        /// 获取数据库信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void GetDatabaseStruct(ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            // Rescans the folder instead of reusing mdfList, so the result reflects the files
            // present at call time.
            foreach (string mdf in Directory.GetFiles(m_desPJXFolder, "*.mdf"))
            {
                // Compared as an upper-cased full path, the same form every scan records, so a
                // database already in the list is skipped.
                if (hasFileList.IndexOf(mdf.ToUpper()) <= -1)
                {
                    string dbName = Path.GetFileNameWithoutExtension(mdf);
                    XmlNode databaseNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DB", "");
                    XmlAttribute atts = xmlDoc.CreateAttribute("name");
                    atts.Value = dbName;
                    databaseNode.Attributes.Append(atts);
                    // Recorded before VFDatabase is called with the same list, so the nested read
                    // already sees this database as handled.
                    hasFileList.Add(mdf.ToUpper());
                    VFDatabase.GetDatabaseStruct(m_desPJXFolder, m_srcPJXFolder, dbName, ref databaseNode, ref xmlDoc, ref hasFileList);
                    parentNode.AppendChild(databaseNode);
                }
            }
        }

        /// <summary>
        /// 获取自由表信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void GetFreeTableStruct(string srcFolderPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                // Each entry of hasFileList is taken as a table name: it is read from the folder's
                // files for fields and indexes, then appended unquoted to a SELECT sent through
                // sd.
                foreach (string tableName in hasFileList)
                {
                    XmlNode freeTableNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Table", "");
                    XmlAttribute atts = xmlDoc.CreateAttribute("name");
                    atts.Value = tableName;
                    freeTableNode.Attributes.Append(atts);

                    // Filled by GetFreeFieldStruct and then read by GetTableRecordset, so the
                    // field read must come first.
                    Dictionary<string, byte> fieldInfoList = new Dictionary<string, byte>();
                    VFTable.GetFreeFieldStruct(ref fieldInfoList, m_desPJXFolder, tableName, ref freeTableNode, ref xmlDoc);
                    VFTable.GetFreeIndexStruct(m_desPJXFolder, tableName, ref freeTableNode, ref xmlDoc);

                    DataTable dt = null;
                    dt = sd.ExecuteTSqlDataTable("SELECT * FROM " + tableName);
                    XmlNode countNode = null;
                    VFXmlCommand.AddFileExistsPoint(ref countNode, ref xmlDoc, tableName);

                    //添加表记录
                    VFTable.GetTableRecordset(fieldInfoList, "", tableName, ref freeTableNode, ref xmlDoc, ref dt);

                    parentNode.AppendChild(freeTableNode);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取表单信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void GetFormStruct(ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                // A .scx already in the list is skipped; this method does not add the path itself.
                foreach (string scx in Directory.GetFiles(m_desPJXFolder, "*.scx"))
                {
                    if (hasFileList.IndexOf(scx.ToUpper()) <= -1)
                    {
                        // Keeps the text after the last backslash, e.g. C:\data\main.scx gives
                        // main.scx, which is passed to VFForm together with the folder.
                        string fileName = scx.Substring(scx.LastIndexOf("\\") + 1);
                        XmlNode formNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Form", "");
                        XmlAttribute atts = xmlDoc.CreateAttribute("name");
                        atts.Value = fileName;
                        formNode.Attributes.Append(atts);

                        VFForm vfForm = new VFForm();
                        vfForm.GetFormStruct(m_desPJXFolder, fileName, ref formNode, ref xmlDoc, ref hasFileList);

                        parentNode.AppendChild(formNode);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取报表信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void GetReportStruct(ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                foreach (string frx in Directory.GetFiles(m_desPJXFolder, "*.frx"))
                {
                    // Same pattern as forms: a listed .frx is skipped and this method does not
                    // record the path itself.
                    if (hasFileList.IndexOf(frx.ToUpper()) <= -1)
                    {
                        string fileName = frx.Substring(frx.LastIndexOf("\\") + 1);
                        XmlNode reportNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Report", "");
                        XmlAttribute atts = xmlDoc.CreateAttribute("name");
                        atts.Value = fileName;
                        reportNode.Attributes.Append(atts);

                        VFReport vfReport = new VFReport();
                        vfReport.GetReportStruct(m_desPJXFolder, fileName, ref reportNode, ref xmlDoc, ref hasFileList);

                        parentNode.AppendChild(reportNode);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取菜单信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void GetMenuListStruct(ref XmlNode parentNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            foreach (string mnx in Directory.GetFiles(m_desPJXFolder, "*.mnx"))
            {
                if (hasFileList.IndexOf(mnx.ToUpper()) <= -1)
                {
                    string fileName = mnx.Substring(mnx.LastIndexOf("\\") + 1);
                    XmlNode menuListNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "MenuList", "");
                    XmlAttribute atts = xmlPJXDoc.CreateAttribute("name");
                    atts.Value = fileName;
                    menuListNode.Attributes.Append(atts);

                    VFMenu vfMenu = new VFMenu();
                    vfMenu.GetMenuStruct(m_desPJXFolder, fileName, ref menuListNode, ref xmlPJXDoc, ref hasFileList);

                    // Recorded only after VFMenu returns, so the nested read still sees this menu
                    // as not yet handled.
                    hasFileList.Add(mnx.ToUpper());

                    parentNode.AppendChild(menuListNode);
                }
            }
        }

        /// <summary>
        /// 获取程序信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void GetPrgListStruct(ref XmlNode parentNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            foreach (string prg in Directory.GetFiles(m_desPJXFolder, "*.prg"))
            {
                if (hasFileList.IndexOf(prg.ToUpper()) <= -1)
                {
                    string fileName = prg.Substring(prg.LastIndexOf("\\") + 1);
                    XmlNode programNode = xmlPJXDoc.CreateNode(System.Xml.XmlNodeType.Element, "Program", "");
                    XmlAttribute atts = xmlPJXDoc.CreateAttribute("name");
                    atts.Value = fileName;
                    programNode.Attributes.Append(atts);

                    VFPrg vfPrg = new VFPrg();
                    // Unlike the other readers, VFPrg receives the full path instead of the folder
                    // and the file name.
                    vfPrg.GetPRG(ref programNode, ref xmlPJXDoc, prg);

                    hasFileList.Add(prg.ToUpper());

                    parentNode.AppendChild(programNode);
                }
            }
        }

        /// <summary>
        /// 获取查询信息
        /// </summary>
        /// <param name="parentNode">父节点</param>
        private void GetQueryStruct(string srcFolderPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                foreach (string qpr in Directory.GetFiles(m_desPJXFolder, "*.qpr"))
                {
                    if (hasFileList.IndexOf(qpr.ToUpper()) <= -1)
                    {
                        string fileName = qpr.Substring(qpr.LastIndexOf("\\") + 1);
                        XmlNode queryNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Query", "");
                        XmlAttribute atts = xmlDoc.CreateAttribute("name");
                        atts.Value = fileName;
                        queryNode.Attributes.Append(atts);

                        // Recorded before VFQuery runs; VFQuery does not receive the list.
                        hasFileList.Add(qpr.ToUpper());

                        VFQuery.GetQueryStruct(m_desPJXFolder, fileName, ref queryNode, ref xmlDoc);

                        parentNode.AppendChild(queryNode);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取未包含在工程中的文件结构信息
        /// </summary>
        /// <param name="FREEStruct">结构信息</param>
        public void GetFreeStruct(ref string FREEStruct, ref List<string> hasFileList)
        {
            // Builds <Free><Data><Databases>…</Databases></Data></Free>, filled only by the
            // database scan, and returns the document's text through FREEStruct.
            XmlDocument freeXmlStruct = new XmlDocument();
            freeXmlStruct.LoadXml("<Free></Free>");
            XmlNode freeNode = freeXmlStruct.SelectSingleNode("Free");
            XmlNode dataNode = freeXmlStruct.CreateNode(System.Xml.XmlNodeType.Element, "Data", "");
            XmlNode databasesNode = freeXmlStruct.CreateNode(System.Xml.XmlNodeType.Element, "Databases", "");
            GetDatabaseStruct(ref databasesNode, ref freeXmlStruct, ref hasFileList);
            dataNode.AppendChild(databasesNode);
            freeNode.AppendChild(dataNode);
            FREEStruct = freeXmlStruct.InnerXml;
        }

        /// <summary>
        /// 分离数据库
        /// </summary>
        public void DBSeparate()
        {
            // Uses the same placeholders and escaping as the attach statement, minus the file
            // path. It has no existence check, so every name is expected to still be attached.
            string detachSql = "USE [master];ALTER DATABASE [{1}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;EXEC master.dbo.sp_detach_db @dbname = N'{0}'";
            // Walks the list captured at construction, so it targets exactly the files the
            // constructor tried to attach.
            foreach (string mdf in mdfList)
            {
                string dbName = Path.GetFileNameWithoutExtension(mdf);
                string sql = string.Format(detachSql, SqlLiteral(dbName), SqlIdentifier(dbName));
                sd.ExecuteTSql(sql);
            }
            // Closes the shared connection, so this must be the last call on the object.
            sd.Close();
        }
    }
}
