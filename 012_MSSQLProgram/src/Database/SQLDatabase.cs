/*
 * Reads the structure of one attached database into XML under a DataBase node supplied by the
 * caller. GetDatabaseStruct runs four steps in a fixed order: a PointList of database-level
 * properties, then one Table element per user table, one View per view and one StoredProcedure per
 * procedure, each list ordered by creation date. The child elements are filled by SQLTable,
 * SQLView and SQLStoredProcedure, which are given the same connection string. Each property
 * becomes an element carrying value, info (a readable form, via Translator for some), des (a fixed
 * label) and sql (the query that produced the value). Errors in the property and table steps are
 * shown in a message box and the run continues, while view and procedure errors are rethrown to
 * the caller.
 */
using System;
using System.Collections.Generic;
using DataAccessLayer;
using System.Xml;
using System.Data;
using System.Windows.Forms;

namespace MSSQLProgram.Database
{
    /// <summary>
    /// MSSQLRoot creates one instance per database and sets ConnString before calling
    /// GetDatabaseStruct; only the connection string and the last SqlData are kept between calls.
    /// </summary>
    class SQLDatabase
    {
        #region connection string

        private string connString = @"Data Source=(local);Integrated Security=True;";
        /// <summary>
        /// Each step assigns a fresh SqlData here; GetDatabasePointList closes its own in finally.
        /// </summary>
        private SqlData sd;

        /// <summary>
        /// Write-only; until it is set, every query goes to the default local instance in
        /// connString.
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


        #region GetDatabaseStructure

        /// <summary>
        /// Lists user tables (type 'U' in sysobjects), oldest first by crdate, and gives each a
        /// Table element filled by one shared SQLTable. tableList is the list MSSQLRoot passed
        /// down, so table names follow the database name in that same list.
        /// </summary>
        private void GetDatabaseTableStruct(string desFolderPath, string dbname, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> tableList)
        {
            try
            {
                sd = new SqlData(connString);
                DataTable tb = new DataTable();
                // USE switches to the target database so sysobjects is read there; the name is
                // bracket-escaped, so a]b is written as [a]]b].
                string sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[sysobjects] WHERE type='U' ORDER BY crdate ASC;", EscapeIdentifier(dbname));
                tb = sd.ExecuteTSqlDataTable(sqlstr);

                string tbname;
                XmlNode node;
                XmlAttribute nodeAttr;
                Table.SQLTable sqlTable = new Table.SQLTable();
                sqlTable.ConnString = connString;
                foreach (DataRow row in tb.Rows)
                {
                    // Trim drops padding around the stored name.
                    tbname = row["name"].ToString().Trim();         // 表名称
                    // The name is recorded before its structure is read, so it stays in tableList
                    // even if GetTableStruct then throws.
                    tableList.Add(tbname);

                    node = xmlDoc.CreateNode(XmlNodeType.Element, "Table", "");
                    nodeAttr = xmlDoc.CreateAttribute("name");
                    nodeAttr.Value = tbname;
                    node.Attributes.Append(nodeAttr);

                    // SQLTable fills node before it is appended; an exception here ends the loop
                    // in the catch below, which keeps the tables already appended and skips the
                    // rest.
                    sqlTable.GetTableStruct(desFolderPath, dbname, tbname, ref node, ref xmlDoc);
                    parentNode.AppendChild(node);
                }

            }
            catch (Exception e)
            {
                // Shown, not rethrown, so GetDatabaseStruct still goes on to views and procedures.
                MessageBox.Show("获取表列表出现错误\r\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 获取视图列表
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        private void GetDatabaseViewStruct(string desFolderPath, string dbname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                sd = new SqlData(connString);
                DataTable tb = new DataTable();
                // Type 'V' selects views, again oldest first.
                string sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[sysobjects] WHERE type='V' ORDER BY crdate ASC;", EscapeIdentifier(dbname));
                tb = sd.ExecuteTSqlDataTable(sqlstr);

                string viewname;
                XmlNode node;
                XmlAttribute nodeAttr;
                View.SQLView sqlView = new View.SQLView();
                sqlView.ConnString = connString;
                foreach (DataRow row in tb.Rows)
                {
                    viewname = row["name"].ToString().Trim();         // 视图名称
                    node = xmlDoc.CreateNode(XmlNodeType.Element, "View", "");
                    nodeAttr = xmlDoc.CreateAttribute("name");
                    nodeAttr.Value = viewname;
                    node.Attributes.Append(nodeAttr);

                    // Each View element is filled by the one shared SQLView before it is appended.
                    sqlView.GetViewStruct(desFolderPath, dbname, viewname, ref node, ref xmlDoc);
                    parentNode.AppendChild(node);
                }
            }
            catch (Exception ex)
            {
                // Rethrown with a prefix: the procedure step is skipped, and MSSQLRoot's catch
                // shows the message, leaves this DataBase node out of the result and stops
                // handling further databases.
                throw new Exception("读取视图列表错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 获取存储过程列表
        /// </summary>
        /// <param name="dbname">数据库名称</param>
        private void GetDatabaseStoredProcedureStruct(string desFolderPath, string dbname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                sd = new SqlData(connString);
                DataTable tb = new DataTable();
                // Type 'P' selects stored procedures.
                string sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[sysobjects] WHERE type='P' ORDER BY crdate ASC;", EscapeIdentifier(dbname));
                tb = sd.ExecuteTSqlDataTable(sqlstr);

                string spname;
                XmlNode node;
                XmlAttribute nodeAttr;
                StoredProcedure.SQLStoredProcedure sqlStoredProcedure = new StoredProcedure.SQLStoredProcedure();
                sqlStoredProcedure.ConnString = connString;
                foreach (DataRow row in tb.Rows)
                {
                    spname = row["name"].ToString().Trim();         // 存储过程名称
                    node = xmlDoc.CreateNode(XmlNodeType.Element, "StoredProcedure", "");
                    nodeAttr = xmlDoc.CreateAttribute("name");
                    nodeAttr.Value = spname;
                    node.Attributes.Append(nodeAttr);

                    // Each StoredProcedure element gets its PointList from the shared
                    // SQLStoredProcedure; a failure there surfaces through the catch below.
                    sqlStoredProcedure.GetStoredProcedureStruct(desFolderPath, dbname, spname, ref node, ref xmlDoc);
                    parentNode.AppendChild(node);
                }
            }
            catch (Exception ex)
            {
                // Same rethrow path as the view list, with its own prefix.
                throw new Exception("获取存储过程列表错误：" + ex.Message);
            }
        }
        
        #endregion

        #region 数据库结构解析

        /// <summary>
        /// The call order fixes the child order of the DataBase node: PointList first, then Table,
        /// View and StoredProcedure elements. hasFileList receives only table names here. There is
        /// no catch, so an exception from the view or procedure step reaches the caller.
        /// </summary>
        public void GetDatabaseStruct(string desFolderPath, string dbname, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            GetDatabasePointList(desFolderPath, dbname, ref parentNode, ref xmlDoc);

            // 获取表结构
            GetDatabaseTableStruct(desFolderPath, dbname, ref parentNode, ref xmlDoc, ref hasFileList);

            // 获取视图结构
            GetDatabaseViewStruct(desFolderPath, dbname, ref parentNode, ref xmlDoc);

            // 获取存储过程结构
            GetDatabaseStoredProcedureStruct(desFolderPath, dbname, ref parentNode, ref xmlDoc);
        }
        #endregion



        #region 获取数据库考点
        /// <summary>
        /// Builds the database PointList from eight single-value queries, each giving one child
        /// named after the queried column. Three read sys.databases by name; five read
        /// sys.database_files with type = 0, the rows data file. value keeps the raw string, info
        /// is either the raw string or a Translator rendering, des is a fixed label, and sql is the
        /// query text exactly as run.
        /// </summary>
        private void GetDatabasePointList(string desFolderPath, string dbname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Created before the try and appended after the finally, so a PointList is always
            // added, holding only the elements built before any error.
            XmlNode node_Points = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");

            sd = new SqlData(connString);
            try
            {
                string sqlstr;
                XmlNode nodeValue;
                XmlAttribute nodeAttr;
                string ret;

                #region 名称
                // Returns the name as the server stores it in sys.databases.
                sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[databases] WHERE name='{1}';", EscapeIdentifier(dbname), EscapeLiteral(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "name", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "数据库名称";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion

                #region 物理文件名
                sqlstr = string.Format("USE [{0}];SELECT [physical_name] FROM [sys].[database_files] WHERE type = 0;", EscapeIdentifier(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                // The path is cut to the bare file name only if that file exists on this machine,
                // e.g. C:\data\Shop.mdf becomes Shop.mdf; otherwise the full string is kept.
                if (System.IO.File.Exists(ret))
                {
                    ret = System.IO.Path.GetFileName(ret);    // 不带路径的文件名
                }
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "physical_name", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "数据库物理文件名";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion

                #region 数据库排序规则
                sqlstr = string.Format("USE [{0}];SELECT collation_name FROM [sys].[databases] WHERE name='{1}';", EscapeIdentifier(dbname), EscapeLiteral(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "collation_name", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "数据库排序规则";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion

                #region 数据库恢复模式
                sqlstr = string.Format("USE [{0}];SELECT recovery_model FROM [sys].[databases] WHERE name='{1}';", EscapeIdentifier(dbname), EscapeLiteral(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "recovery_model", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                // value keeps the raw recovery_model code, and Translator supplies the readable
                // info.
                nodeAttr.Value = Translator.recoveryMode(ret);
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "数据库恢复模式";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion

                #region 兼容级别
                sqlstr = string.Format("USE [{0}];SELECT compatibility_level FROM [sys].[databases] WHERE name='{1}';", EscapeIdentifier(dbname), EscapeLiteral(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "compatibility_level", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                // Same split between raw value and translated info for the compatibility level.
                nodeAttr.Value = Translator.TranslateCompatibilityLevel(ret);
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "数据库兼容级别";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion

                #region 最大文件大小

                sqlstr = string.Format("USE [{0}];SELECT max_size FROM [sys].[database_files] WHERE type = 0;", EscapeIdentifier(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "max_size", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                // max_size is stored in 8-KB pages; TransMaxSize renders it for info.
                nodeAttr.Value = Translator.TransMaxSize(ret);
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "数据最大文件大小";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion

                #region 增长类型
                sqlstr = string.Format("USE [{0}];SELECT is_percent_growth FROM [sys].[database_files] WHERE type = 0;", EscapeIdentifier(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "is_percent_growth", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                // isPercent is true only when the result is exactly the string 1. It must be
                // computed before the growth query, because TransSizeGrouth needs it to read the
                // step.
                bool isPercent = ("1".Equals(ret));
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = Translator.percentGrouth(ret);
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "文件增长类型";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
                #region 增长步长
                // growth is a percentage when is_percent_growth is set and a count of 8-KB pages
                // otherwise, so both the raw value and isPercent go to Translator.
                sqlstr = string.Format("USE [{0}];SELECT growth FROM [sys].[database_files] WHERE type = 0;", EscapeIdentifier(dbname));
                ret = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "growth", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = ret;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = Translator.TransSizeGrouth(isPercent, ret);
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "文件自动增长步长";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
            }
            catch (Exception e)
            {
                // Shown, not rethrown, so the table step still runs.
                MessageBox.Show("获取数据库考点出现错误\r\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs whether or not a query failed, closing this step's connection.
                sd.CloseProcessUI();
                sd.Close();
            }

            parentNode.AppendChild(node_Points);
        }
        #endregion
    }
}
