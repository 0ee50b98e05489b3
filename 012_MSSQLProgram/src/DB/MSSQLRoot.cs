/*
 * Attaches every .mdf file in a folder to SQL Server, turns the attached databases into one XML
 * description, and detaches them again. The constructor deletes the folder's .ldf files. For each
 * .mdf it then detaches any database of the same name, attaches the file and records the name in
 * DBNames. GetDBStruct walks DBNames, has SQLDatabase fill one DataBase element per name under
 * MSSQL/Databases, and returns the document's XML. DBSeparate detaches the same names and closes
 * the SqlData the constructor opened, so it comes last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataAccessLayer;

namespace MSSQLProgram.DB
{
    class MSSQLRoot
    {
        #region 字段定义
        private string m_desFolder = "";
        private string m_srcFolder = "";
        private string[] mdfList;
        private string[] ldfList;

        private string connString = @"Data Source=(local);Integrated Security=True;";
        /// <summary>
        /// Replaced in the constructor by a SqlData built from con; DBSeparate reuses that same
        /// instance for its detach statements.
        /// </summary>
        private SqlData sd = new SqlData();
        /// <summary>
        /// Names whose attach statement returned without an exception, in the order
        /// Directory.GetFiles listed the .mdf files.
        /// </summary>
        private List<string> DBNames = new List<string>();
        #endregion
        /// <summary>
        /// mdf/ldf存储目录
        /// </summary>
        /// <param name="mdfFolder"></param>
        public MSSQLRoot(string mdfFolder, string con)
        {
            this.connString = con;
            if (!Directory.Exists(mdfFolder))
            {
                throw new Exception("未找到文件夹 " + mdfFolder);
            }

            // Adds a backslash only when the last character isn't one: C:\data becomes C:\data\
            // while C:\data\ is kept as is.
            m_desFolder = mdfFolder.Substring(mdfFolder.Length-1).Equals("\\") ? mdfFolder : mdfFolder + "\\";
            // 获取mdf文件列表
            mdfList = System.IO.Directory.GetFiles(m_desFolder, "*.mdf");
            // With the .ldf files gone, the attach below names only the data file; a failure while
            // listing or deleting them is swallowed and attaching still goes ahead.
            try
            {
                ldfList = System.IO.Directory.GetFiles(m_desFolder, "*.ldf");
                if (ldfList.Length > 0)
                {
                    // 删除ldf文件
                    foreach (string ldf in ldfList)
                    {
                        System.IO.File.Delete(ldf);
                    }
                }
            }
            catch
            { }

            // {0} takes the bracket-escaped name, {1} the quote-escaped name and {2} the
            // quote-escaped .mdf path; a database already using the name is set to single user and
            // detached first, so running again on the same folder replaces it.
            string val = "USE [master];\r\nIF Exists(SELECT * from sysdatabases WHERE Name = '{1}') \r\nBEGIN \r\n"
                    + "ALTER DATABASE[{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; \r\nEXEC master.dbo.sp_detach_db @dbname = N'{1}', @skipchecks = 'false'; \r\nEND \r\nCREATE DATABASE [{0}] ON ( FILENAME = N'{2}' ) FOR ATTACH; ";
            try
            {
                sd = new SqlData(connString);
                sd.ShowProcessUI("附加数据库");
                foreach (string mdb in mdfList)
                {
                    string dbname = System.IO.Path.GetFileNameWithoutExtension(mdb);
                    string sqlstr = string.Format(val, EscapeIdentifier(dbname), EscapeLiteral(dbname), EscapeLiteral(mdb));
                    sd.ExecuteTSql(sqlstr);

                    // Added only after ExecuteTSql returns; the first exception leaves the loop,
                    // so later files are not attached and neither they nor the failing one are
                    // listed.
                    DBNames.Add(dbname);
                }
            }
            catch (Exception e)
            {
                // The error is shown, not rethrown, so the object is still built, with DBNames
                // holding only the files attached before the failure.
                System.Windows.Forms.MessageBox.Show("自动附加数据库出现异常\r\n" + e.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                sd.CloseProcessUI();
            }

        }

        #region 连接字符串
        /// <summary>
        /// Write-only; a new value reaches later GetDBStruct calls through SQLDatabase, but sd
        /// keeps the connection made in the constructor, so DBSeparate is unaffected.
        /// </summary>
        public string ConnString
        {
            set { connString = value; }
        }
        #endregion

        private static string EscapeIdentifier(string name)
        {
            return name.Replace("]", "]]");
        }

        private static string EscapeLiteral(string value)
        {
            return value.Replace("'", "''");
        }

        #region 获取全局读取信息
        /// <summary>
        /// 获取数据库结构
        /// </summary>
        private void GetDatabaseStruct(ref System.Xml.XmlNode databasesNode, ref System.Xml.XmlDocument xmlDoc, ref List<string> dbList)
        {
            foreach (string dbname in DBNames)
            {
                try
                {
                    System.Xml.XmlNode node = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DataBase", "");
                    System.Xml.XmlAttribute nodeattr = xmlDoc.CreateAttribute("name");
                    nodeattr.Value = dbname;
                    node.Attributes.Append(nodeattr);
                    dbList.Add(dbname);


                    // 获取数据库结构
                    Database.SQLDatabase sqlDb = new Database.SQLDatabase { ConnString = connString };
                    sqlDb.GetDatabaseStruct(m_desFolder, dbname, ref node, ref xmlDoc, ref dbList);

                    // 讲数据库节点置入根节点
                    databasesNode.AppendChild(node);
                }
                catch (Exception e)
                {
                    // The message is shown and the method returns: the failing database's node is
                    // not attached, every later database is skipped, and its name stays in dbList.
                    System.Windows.Forms.MessageBox.Show("解析数据库错误\r\n" + e.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
            }

        }

        /// <summary>
        /// 获取数据库根节点属性
        /// </summary>
        public void GetDBStruct(ref string SQLStruct, ref List<string> hasFileList)
        {
            // The result is an MSSQL root holding one Databases element, which is appended only
            // after every database has been processed; SQLStruct receives the whole document as a
            // string.
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml("<MSSQL></MSSQL>");

            System.Xml.XmlNode rootNode = xmlDoc.SelectSingleNode("MSSQL");

            // 构建数据库集合节点
            System.Xml.XmlNode dbsNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Databases", "");

            // 获取数据库结构
            this.GetDatabaseStruct(ref dbsNode,ref xmlDoc, ref hasFileList);

            //加入根节点
            rootNode.AppendChild(dbsNode);

            // 转换为新的xml格式
            SQLStruct = xmlDoc.InnerXml;
        }
        #endregion
        /// <summary>
        /// 数据库分解
        /// </summary>
        public void DBSeparate()
        {
            // 脱机
            string strDetach = "USE [master];\r\nIF Exists(SELECT * from sysdatabases WHERE Name = '{1}') \r\nBEGIN \r\n"
                    + "ALTER DATABASE[{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; \r\nEXEC master.dbo.sp_detach_db @dbname = N'{1}', @skipchecks = 'false'; \r\nEND \r\n";

            // Walks DBNames, so only databases attached in the constructor are detached. The
            // IF Exists guard makes a missing one a no-op, and other errors are ignored.
            foreach (string dbname in DBNames)
            {
                string sqlstr = string.Format(strDetach, EscapeIdentifier(dbname), EscapeLiteral(dbname));
                try
                {
                    sd.ExecuteTSql(sqlstr);
                }
                catch
                {
                }
            }
            // Closes the SqlData the constructor created; nothing else in this class closes it.
            sd.Close();
        }
    }
}
