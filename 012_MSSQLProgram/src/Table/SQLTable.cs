/*
 * Reads the schema of one SQL Server table through catalog queries and writes it into a
 * caller-supplied XmlDocument as a tree of elements. GetTableStruct drives the walk: it appends a
 * table-level PointList under parentNode, then one Column element per column, one Check element
 * per check or foreign key constraint, and one Index element per named index. Each of those
 * elements carries its own PointList, and Index elements also hold IndexColumn children. Every
 * point element stores the raw query result in value, a display form in info, a label in des and
 * the exact SQL text in sql. All queries run through a fresh SqlData built from connString and
 * kept in the shared sd field, and each level rewraps failures under its own message prefix.
 */
using DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace MSSQLProgram.Table
{
    /// <summary>
    /// SQLTable
    /// </summary>
    internal class SQLTable
    {
        /// <summary>
        /// The default string targets the local default instance with Windows authentication and
        /// names no database, which is why every query below begins with USE [db]. It is read each
        /// time a method creates its SqlData, so a new value set through ConnString affects only
        /// calls made after the assignment.
        /// </summary>
        private string connString = @"Data Source=(local);Integrated Security=True;";
        /// <summary>
        /// Write-only: there is no getter, and the value is not checked here. A malformed string
        /// only shows up when a later method constructs SqlData with it or runs a query.
        /// </summary>
        public string ConnString { set { this.connString = value; } }

        /// <summary>
        /// Shared by every method and reassigned at the start of each one, so nested calls
        /// overwrite it. After GetTableColumnPointList returns, sd refers to that inner instance,
        /// which its finally block has already closed, not to the instance the calling method
        /// created. The list methods read their whole result into a DataTable before looping, so
        /// they do not touch sd again after the inner calls.
        /// </summary>
        private SqlData sd;
        #region structHandle
        #region public
        /// <summary>
        /// 获取表结构
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        public void GetTableStruct(string desFolderPath, string dbname, string tablename, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // parentNode and xmlDoc are passed by ref but never reassigned anywhere in this class.
            // The only visible effect on the caller is the set of children appended under
            // parentNode.
            try
            {
                // Filled through ref by GetTablePointList and consumed by GetTableColumnStruct, so
                // the point-list call must stay first. If the two were swapped, the key string
                // would still be empty when the columns are read, and every column would be tagged
                // Col.
                string PrimaryKeyColumnNames = "";
                GetTablePointList(desFolderPath, dbname, tablename, ref parentNode, ref xmlDoc, ref PrimaryKeyColumnNames);
                GetTableColumnStruct(desFolderPath, dbname, tablename, PrimaryKeyColumnNames, ref parentNode, ref xmlDoc);
                GetTableCheckStruct(desFolderPath, dbname, tablename, ref parentNode, ref xmlDoc);
                // Each call appends at the end of parentNode, so the resulting child order is one
                // PointList, then the Column elements, then the Check elements, then the Index
                // elements. Moving these calls changes the document order that readers of the XML
                // see.
                GetTableIndexStruct(desFolderPath, dbname, tablename, ref parentNode, ref xmlDoc);
            }
            catch (Exception ex)
            {
                // Only the message is carried forward; the inner exception and its type are not
                // kept. Because each level adds its own prefix, a failing column query produces a
                // chained message of the form 获取表结构出现错误：读取列出现错误：读取列考点错误： followed by the original
                // text. A failing index query produces 获取表结构出现错误：加载索引列表出现错误：读取索引考点出现错误： followed
                // by the original text.
                throw new Exception("获取表结构出现错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 获取表袛构体
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="indexname">索引名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        public void GetTableIndexStructContent(string desFolderPath, string dbname, string tablename, string indexname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Called once per index by GetTableIndexStruct, with parentNode set to that index's
            // Index element. It appends one PointList and then one IndexColumn per key column. The
            // PointList is added first so it precedes the column entries in the output.
            try
            {
                //4.9.1)	索引考点点集
                this.GetTableIndexPointList(desFolderPath, dbname, tablename, indexname, ref parentNode, ref xmlDoc);
                //4.9.2)      索引键列考点点集
                this.GetTableIndexColumnStruct(desFolderPath, dbname, tablename, indexname, ref parentNode, ref xmlDoc);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object without adding a prefix. Messages leaving
                // this method therefore carry only the prefix of GetTableIndexPointList or
                // GetTableIndexColumnStruct, and GetTableIndexStruct then adds its own.
                throw ex;
            }
        }
        #endregion
        #region private
        /// <summary>
        /// 转义SQL标识符中的 ]
        /// </summary>
        private static string SqlIdentifier(string value)
        {
            // Doubles every closing bracket so that a name can sit inside [...] in the SQL text.
            // For example, a]b becomes a]]b and is written as [a]]b]. Null passes through
            // unchanged, and string.Format then renders it as nothing between the brackets.
            return value == null ? value : value.Replace("]", "]]");
        }
        /// <summary>
        /// 转义SQL字符串常量中的 '
        /// </summary>
        private static string SqlLiteral(string value)
        {
            // Doubles every single quote so that a value can sit inside '...' in the SQL text. For
            // example, it's becomes it''s and is written as 'it''s'. Null passes through
            // unchanged. Names that appear as string literals use this helper; names that appear
            // as bracketed identifiers use SqlIdentifier.
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// 获取表考点点集
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        /// <param name="PrimaryKeyColumnName">返回主键字段名集，多个用,分割</param>
        private void GetTablePointList(string desFolderPath,
            string dbname, string tablename, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref string PrimaryKeyColumnName)
        {
            // Cleared before any query runs, so the ref output starts empty and does not keep a
            // value from an earlier call if a query below throws.
            PrimaryKeyColumnName = "";
            // Collects the five table-level points. It is attached to parentNode only after every
            // query has succeeded, so a failure partway through leaves no partial PointList in the
            // document.
            XmlNode plNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            // A new instance is created for this call. The finally block closes it on both the
            // success path and the failure path.
            sd = new SqlData(this.connString);
            try
            {
                //2.1.1)	获取表
                string sql = string.Format("USE [{0}];"
                    + "SELECT name FROM [sys].[sysobjects] WHERE xtype='U' AND name = '{1}';", SqlIdentifier(dbname), SqlLiteral(tablename));
                // sysobjects xtype 'U' limits the match to user tables. The table name appears as
                // a quoted literal here, so it is escaped with SqlLiteral rather than
                // SqlIdentifier.
                string p1Value = sd.ExecuteSqlGetString(sql);
                // Every point element in this class follows the same pattern. value and info
                // receive the query result (info is sometimes passed through a Translator method),
                // des receives a readable label built from the names passed in, and sql receives
                // the exact statement that produced the value.
                XmlNode pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} 名称", tablename);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                //2.1.2)	获取表主键列
                sql = string.Format("USE [{0}];"
                                    + "SELECT [COLUMN_NAME] FROM [INFORMATION_SCHEMA].[KEY_COLUMN_USAGE] WHERE TABLE_NAME='{1}' AND CONSTRAINT_NAME IN("
                                    + "select name FROM [sys].[sysobjects] WHERE xtype='PK' AND parent_obj=(select id FROM [sys].[sysobjects] WHERE name = '{1}')"
                                    + ") ORDER BY ORDINAL_POSITION ASC;", SqlIdentifier(dbname), SqlLiteral(tablename));
                // The inner query takes the ids of objects named tablename. The middle query finds
                // the primary key objects ('PK') whose parent is one of those ids. The outer query
                // lists the key columns in ORDINAL_POSITION order, so a composite key comes back
                // in key order. The rows variant of the helper is used because a key can span
                // several columns.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "PrimaryKey", "");
                // GetTableColumnStruct later splits this string on ',' to tag key columns. A
                // composite key is recognised only if the helper joins the names with a bare
                // comma, with no surrounding spaces.
                PrimaryKeyColumnName = p1Value;
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} 主键列", tablename);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                //2.1.3)	获取记录数量
                sql = string.Format("USE [{0}];"
                    + "SELECT COUNT(1) RecordCount FROM [{1}];", SqlIdentifier(dbname), SqlIdentifier(tablename));
                // Here the table name sits inside brackets rather than quotes, so it goes through
                // SqlIdentifier. No schema is given, so the server resolves the name against the
                // connecting user's default schema. The other queries instead match the name in
                // sysobjects across all schemas.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "RecordCount", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} 记录总数量", tablename);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                //2.1.4)	获取列数量
                sql = string.Format("USE [{0}];"
                                    + "SELECT COUNT(1) columnCount FROM [sys].[columns] WHERE object_id IN("
                                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                                    + ");", SqlIdentifier(dbname), SqlLiteral(tablename));
                // Counts the sys.columns rows of every object whose name equals tablename. The
                // match is by name alone, without the 'U' filter used in the first query.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "ColumnCount", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} 列数量", tablename);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                //2.1.5)	获取列名
                sql = string.Format("USE [{0}];"
                    + "SELECT name FROM [sys].[columns] WHERE object_id IN("
                                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                                    + ");", SqlIdentifier(dbname), SqlLiteral(tablename));
                // There is no ORDER BY, so the names arrive in whatever order the server returns
                // them. The Column elements written by GetTableColumnStruct are instead ordered by
                // colorder.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "ColumnNames", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} 列名结构", tablename);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                // Attached last, so parentNode receives this PointList only when all five queries
                // above have succeeded.
                parentNode.AppendChild(plNode);
                return;
            }
            catch (System.Exception ex)
            {
                // Adds this level's prefix to the message. GetTableStruct then wraps the result
                // again with its own prefix.
                throw new Exception("读取表考点出现错误：" + ex.Message);
            }
            finally
            {
                // Both cleanup calls run on every exit path, including after the rethrow in the
                // catch block.
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// 读取列出现错误
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="PKCols">表主键列的列表(非表外键列的列表)，多个用','分割</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableColumnStruct(string desFolderPath, string dbname, string tablename, string PKCols, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                // This instance runs only the column-list query. Each loop pass below calls
                // GetTableColumnPointList, which replaces sd with a new instance and closes that
                // one.
                sd = new SqlData(this.connString);
                DataTable dt = new DataTable();
                // Ordering by colorder makes the Column elements follow the order in which the
                // columns are defined in the table.
                string sql = string.Format("USE [{0}];"
                                    + "SELECT name FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") ORDER BY colorder" + " ASC;", SqlIdentifier(dbname), SqlLiteral(tablename));
                // The whole result is loaded into a DataTable before the loop starts. The later
                // reassignments of sd by the per-column calls therefore cannot affect this
                // iteration.
                dt = sd.ExecuteTSqlDataTable(sql);
                string colName;
                XmlNode cNode;
                XmlAttribute xa;

                List<string> PKColList = new List<string>();
                // Builds the list of key names. 'Id,Code' splits into Id and Code. A single name
                // such as 'Id' is added as it is. An empty or null string adds one empty or null
                // entry, which matches no column, so every column is then tagged Col.
                if (!string.IsNullOrEmpty(PKCols) && PKCols.IndexOf(',') > -1)
                {
                    string[] pkcolnames = PKCols.Split(',');
                    foreach (var item in pkcolnames)
                    {
                        PKColList.Add(item);
                    }
                }
                else
                {
                    PKColList.Add(PKCols);
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // The name is trimmed before matching, so each key-list entry must equal the
                    // trimmed name exactly. List.Contains compares case-sensitively, so an entry '
                    // Code' (with a leading space) or 'id' would not mark the column Code or Id.
                    colName = dr["name"].ToString().Trim();
                    //1.          节点名称为“Column”（每个列对应一个节点）
                    //a)      属性Name为列名
                    cNode = xmlDoc.CreateNode(XmlNodeType.Element, "Column", "");
                    xa = xmlDoc.CreateAttribute("name");
                    xa.Value = colName;
                    cNode.Attributes.Append(xa);
                    //b)      属性type：PK或Col 主键列为PK, 非主键列为Col
                    xa = xmlDoc.CreateAttribute("type");
                    // Each column whose name appears in the list is tagged PK, so every member of
                    // a composite key is tagged PK, not only the first.
                    if (PKColList.Contains(colName))
                    {
                        //该列为主键列
                        xa.Value = "PK";
                    }
                    else
                    {
                        //该列非主键列
                        xa.Value = "Col";
                    }
                    cNode.Attributes.Append(xa);
                    // Fills cNode with its PointList before cNode is attached. If the per-column
                    // queries throw, the loop stops. Column elements from earlier passes stay in
                    // the document, but the failing column is not added.
                    this.GetTableColumnPointList(desFolderPath, dbname, tablename, colName, ref cNode, ref xmlDoc);
                    parentNode.AppendChild(cNode);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("读取列出现错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 读取约束
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableCheckStruct(string desFolderPath, string dbname, string tablename, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                // The same shared-field pattern as the column list applies: this instance runs
                // only the constraint-list query, and each GetTableCheckPointList call replaces it
                // with its own.
                sd = new SqlData(this.connString);
                DataTable dt = new DataTable();
                // sysobjects xtype 'C' is a check constraint and 'F' is a foreign key, so both
                // kinds become Check elements, ordered by creation date. Default constraints and
                // the primary key are not listed here.
                string sql = string.Format("USE [{0}];"
                                    + "SELECT name FROM [sys].[sysobjects] WHERE parent_obj IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND xtype IN('C','F') ORDER BY crdate" + " ASC;",
                                    SqlIdentifier(dbname),
                                    SqlLiteral(tablename));
                dt = sd.ExecuteTSqlDataTable(sql);
                string keyname = "";
                XmlNode kNode;
                XmlAttribute xa;
                foreach (DataRow dr in dt.Rows)
                {
                    // Trimmed before it is used both as the name attribute and as the literal in
                    // the per-constraint queries.
                    keyname = dr["name"].ToString().Trim();
                    //1.	节点名称为“Check”（每个约束对应一个节点）
                    //a)	属性Name为约束名称
                    kNode = xmlDoc.CreateNode(XmlNodeType.Element, "Check", "");
                    xa = xmlDoc.CreateAttribute("name");
                    xa.Value = keyname;
                    kNode.Attributes.Append(xa);
                    // For a foreign key, the sys.check_constraints queries in
                    // GetTableCheckPointList match no row. Only the Name point of that element
                    // comes from a matching row; the other points hold whatever SqlData returns
                    // for an empty result.
                    this.GetTableCheckPointList(desFolderPath, dbname, tablename, keyname, ref kNode, ref xmlDoc);
                    parentNode.AppendChild(kNode);
                }
            }
            catch (Exception ex)
            {
                // Adds this level's prefix to whatever message the per-constraint method produced.
                throw new Exception("读取约束出现错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 读取索引列表
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableIndexStruct(string desFolderPath, string dbname, string tablename, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                // As in the other list methods, this instance runs only the index-list query
                // before the per-index calls replace sd.
                sd = new SqlData(this.connString);
                DataTable dt = new DataTable();
                // In sys.indexes, a table without a clustered index has a heap row with index_id
                // 0, type 0 and a NULL name. Ordering by index_id puts that heap row or the
                // clustered index first, followed by the nonclustered indexes.
                string sql = string.Format("USE [{0}];"
                                    + "SELECT name,type FROM [sys].[indexes] WHERE object_id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") ORDER BY index_id" + " ASC;",
                                    SqlIdentifier(dbname),
                                    SqlLiteral(tablename));
                dt = sd.ExecuteTSqlDataTable(sql);
                string indexname = "";
                string type = "";
                XmlNode iNode;
                XmlAttribute xa;
                foreach (DataRow dr in dt.Rows)
                {
                    indexname = dr["name"].ToString().Trim();
                    // type is the numeric sys.indexes code, copied as text onto the Index element.
                    // GetTableIndexPointList queries it again and also stores a translated form of
                    // it in info.
                    type = dr["type"].ToString().Trim();

                    // A NULL name becomes an empty string through DBNull.ToString(), so this test
                    // skips the heap row. Only named indexes get an Index element.
                    if (!string.IsNullOrEmpty(indexname.Trim()))
                    {
                        iNode = xmlDoc.CreateNode(XmlNodeType.Element, "Index", "");
                        xa = xmlDoc.CreateAttribute("name");
                        xa.Value = indexname;
                        iNode.Attributes.Append(xa);
                        xa = xmlDoc.CreateAttribute("type");
                        xa.Value = type;
                        iNode.Attributes.Append(xa);

                        // Goes through the public wrapper, which appends a PointList and then the
                        // IndexColumn elements to iNode before iNode itself is attached below.
                        this.GetTableIndexStructContent(desFolderPath, dbname, tablename, indexname, ref iNode, ref xmlDoc);
                        parentNode.AppendChild(iNode);
                    }
                }
            }
            catch (Exception ex)
            {
                // Adds this level's prefix. Messages from the wrapper pass through it without a
                // prefix of their own.
                throw new Exception("加载索引列表出现错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 读取列考点错误
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="columnname">列名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableColumnPointList(string desFolderPath, string dbname, string tablename, string columnname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Collects seven points for one column. It is attached to parentNode only after all of
            // them succeed.
            XmlNode plNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            // A new SqlData is created for each column and closed in finally. This call also
            // leaves the sd field pointing at this instance for the caller.
            sd = new SqlData(this.connString);
            try
            {
                // Passes a message naming the table to ShowProcessUI. The CloseProcessUI call in
                // finally pairs with it on every exit path.
                sd.ShowProcessUI(string.Format("加载{0}表结构", tablename));

                //2.3.1)	获取列名
                string sql = string.Format("USE [{0}];"
                                    + "SELECT name FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(columnname));
                // Reads back the name that was passed in. value equals columnname when the column
                // exists on an object with that table name.
                string p1Value = sd.ExecuteSqlGetString(sql);
                XmlNode pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} - 列 {1} 名称", tablename, columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.3.2)	获取列数据类型
                sql = string.Format("USE [{0}];"
                        + "SELECT name FROM [sys].[systypes] WHERE name <> 'sysname' AND xtype IN("
                                    + "SELECT xtype FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}');", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(columnname));
                // systypes rows are matched by xtype. sysname is excluded because it shares its
                // xtype with nvarchar and would add a second row. Other types that share an xtype
                // can still match, and the rows helper lets such several names come back together.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Xtype", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} - 列 {1} 数据类型", tablename, columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.3.3)	获取列数据长度
                sql = string.Format("USE [{0}];"
                                    + "SELECT length FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(columnname));
                // length is the storage size in bytes, not characters. An nvarchar(50) column
                // reports 100, and max types report -1.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Length", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("表 {0} - 列 {1} 数据长度", tablename, columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //是否Null 0：不允许 1：允许
                //2.3.4)	获取列是否允许Null值
                sql = string.Format("USE [{0}];"
                                    + "SELECT isnullable FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(columnname));
                // isnullable is 1 when the column allows NULL. value keeps the raw digit, and info
                // holds Translator.TranslateTrueFalse's form of it.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Isnullable", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;//0：不允许 1：允许
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateTrueFalse(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("列 {0} 是否允许Null值", columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.3.5)	获取列数据精度
                sql = string.Format("USE [{0}];"
                                    + "SELECT prec FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(columnname));
                // prec and scale are read by separate queries. For a decimal(10,2) column they
                // give 10 and 2.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Prec", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("列 {0} 数据精度", columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.3.5)	获取列小数位数
                sql = string.Format("USE [{0}];"
                                    + "SELECT scale FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(columnname));
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Scale", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("列 {0} 小数位数", columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.3.7)	获取列默认值
                sql = string.Format("USE [{0}];"
                    + "SELECT definition FROM [sys].[default_constraints] WHERE object_id IN("
                                    + "SELECT cdefault FROM [sys].[syscolumns] WHERE id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}');", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(columnname));
                // cdefault holds the object id of the column's default constraint and is 0 when
                // there is none; in that case no definition row matches. When a default exists,
                // the text is returned exactly as the server stores it, such as ((0)).
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Definition", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("列 {0} 默认值", columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                // Attached only after all seven queries have succeeded.
                parentNode.AppendChild(plNode);
                return;
            }
            catch (System.Exception ex)
            {
                // The message produced here is wrapped again by GetTableColumnStruct and then by
                // GetTableStruct.
                throw new Exception("读取列考点错误：" + ex.Message);
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// 读取约束考点错误
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="checkname">约束名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableCheckPointList(string desFolderPath, string dbname, string tablename, string checkname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Collects the six points for one constraint. It is attached to parentNode only after
            // all of them succeed.
            XmlNode plNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            sd = new SqlData(this.connString);
            try
            {
                // The progress text names the table, not the constraint. The finally block closes
                // it.
                sd.ShowProcessUI(string.Format("加载{0}表约束", tablename));

                //2.2.1)	获取约束名称
                string sql = string.Format("USE [{0}];"
                    + "SELECT name FROM [sys].[sysobjects] WHERE parent_obj IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND xtype IN('C','F') AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(checkname));
                // Confirms the constraint by name among the table's 'C' and 'F' objects, the same
                // filter GetTableCheckStruct used to find it.
                string p1Value = sd.ExecuteSqlGetString(sql);
                XmlNode pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("约束 {0} 名称", checkname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.2.2)	获取约束表达式
                sql = string.Format("USE [{0}];"
                    + "SELECT definition FROM [sys].[check_constraints] WHERE parent_object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(checkname));
                // definition is the check expression text stored by the server. It comes only from
                // sys.check_constraints, so foreign keys produce no row here.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Definition", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("约束 {0} 表达式", checkname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.2.3)	获取约束说明  摘要
                sql = string.Format("USE [{0}];"
                    + "SELECT value FROM [sys].[extended_properties] WHERE major_id IN("
                                    + "SELECT object_id FROM [sys].[check_constraints] WHERE parent_object_id IN("
                                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                                    + ") AND name='{2}');", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(checkname));
                // extended_properties rows are matched on major_id equal to the constraint's
                // object_id. There is no filter on property name or minor_id, so every extended
                // property attached to that object is returned through the rows helper.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Explain", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("约束 {0} 说明", checkname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                ////2.2.4)	获取约束是否CHECK FALSE 0：强制用于INSERT和UPDATE，1：不强制用于INSERT和UPDATE
                sql = string.Format("USE [{0}];"
                    + "SELECT is_disabled FROM [sys].[check_constraints] WHERE parent_object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(checkname));
                // is_disabled is 1 when the constraint is not enforced. info therefore uses
                // TranslateFalseTrue, the counterpart of the TranslateTrueFalse used for flags
                // where 1 is the positive case.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Is_disabled", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateFalseTrue(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("约束 {0} 是否强制用于INSERT和UPDATE", checkname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.2.5)	获取约束是否用于复制 0：强制用于复制， 1：不强制用于复制
                sql = string.Format("USE [{0}];"
                    + "SELECT is_not_for_replication FROM [sys].[check_constraints] WHERE parent_object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(checkname));
                // is_not_for_replication is 1 when the constraint is skipped for replication
                // agents. It is inverted in the same way as is_disabled.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Is_not_for_replication", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateFalseTrue(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("约束 {0} 是否强制用于复制", checkname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.2.6)	获取约束是否检查值是否可信0：创建或重新启用定在时检查数据，1：不检查数据
                sql = string.Format("USE [{0}];"
                    + "SELECT is_not_trusted FROM [sys].[check_constraints] WHERE parent_object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(checkname));
                // is_not_trusted is 1 when the server has not verified the existing rows against
                // the constraint. It uses the same inverted translation.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Is_not_trusted", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateFalseTrue(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("约束 {0} 在创建或重新启用时检查现有数据", checkname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                // Attached only after all six queries have succeeded.
                parentNode.AppendChild(plNode);
                return;
            }
            catch (System.Exception ex)
            {
                // GetTableCheckStruct and then GetTableStruct add their prefixes on top of this
                // one.
                throw new Exception("读取约束考点出现错误：" + ex.Message);
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }

        }
        /// <summary>
        /// 读取索引考点错误
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="indexname">索引名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableIndexPointList(string desFolderPath, string dbname, string tablename, string indexname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Collects the nine points for one index. It is attached to parentNode only after all
            // of them succeed.
            XmlNode plNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            sd = new SqlData(this.connString);
            try
            {
                // The progress text names the index being parsed. The finally block closes it.
                sd.ShowProcessUI(string.Format("解析索引{0}", indexname));
                //2.4.1)	获取索引名称
                string sql = string.Format("USE [{0}];"
                    + "SELECT name FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // Matches the index by name on objects with the table's name, so value equals
                // indexname when the index exists.
                string p1Value = sd.ExecuteSqlGetString(sql);
                XmlNode pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 名称", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.2)	获取索引类型
                sql = string.Format("USE [{0}];"
                    + "SELECT type FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // sys.indexes type codes are numeric, for example 0 for a heap, 1 for clustered
                // and 2 for nonclustered. value keeps the code, and info holds
                // Translator.IndexType's form of it.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Indextype", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.IndexType(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 类型", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.3)	获取索引是否唯一
                sql = string.Format("USE [{0}];"
                    + "SELECT is_unique FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // is_unique is 1 for a unique index, including one that backs a primary key or a
                // unique constraint.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Is_unique", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateTrueFalse(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 是否唯一", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.6)	获取索引键列列表
                sql = string.Format("USE [{0}];"
                    + "SELECT name FROM [sys].[syscolumns] WHERE id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND colorder IN("
                    + "SELECT column_id FROM [sys].[index_columns] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND index_id IN("
                    + "SELECT index_id FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}'"
                    + "));", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // The same text that GetTableIndexColumnStruct runs. It matches
                // syscolumns.colorder against index_columns.column_id and filters neither
                // key_ordinal nor is_included_column, so included columns are listed alongside key
                // columns, and there is no ORDER BY.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Indexcols", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 键列列表", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.9)	获取索引是否忽略重复的值
                sql = string.Format("USE [{0}];"
                    + "SELECT ignore_dup_key FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // ignore_dup_key is 1 when duplicate inserts into a unique index are discarded
                // with a warning rather than rejected.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Ignore_dup_key", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateTrueFalse(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 是否忽略重复的值", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.10)	获取索引是否在访问索引时使用行锁
                sql = string.Format("USE [{0}];"
                    + "SELECT allow_row_locks FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // allow_row_locks and allow_page_locks are stored as separate points, both
                // translated with TranslateTrueFalse.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Allow_row_locks", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateTrueFalse(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 是否在访问索引时使用行锁", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.11)	获取索引是否在访问索引时使用页锁
                sql = string.Format("USE [{0}];"
                    + "SELECT allow_page_locks FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Allow_page_locks", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateTrueFalse(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 是否在访问索引时使用页锁", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.12)	获取索引填充因子 范围值0-100；如果不限制则为“0%”
                sql = string.Format("USE [{0}];"
                    + "SELECT fill_factor FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // fill_factor ranges from 0 to 100, and 0 means the server default, which behaves
                // like 100. value keeps the number, and info holds Translator.PercentChar's form
                // of it.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Fill_factor", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.PercentChar(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 填充因子", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.13)	获取索引是否填充索引
                sql = string.Format("USE [{0}];"
                    + "SELECT is_padded FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // is_padded is 1 when the fill factor is also applied to the intermediate pages of
                // the index.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Is_padded", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateTrueFalse(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 填充索引", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.4.14)	获取索引是否使用索引 0：是，1：否
                sql = string.Format("USE [{0}];"
                    + "SELECT is_disabled FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // is_disabled is 1 when the index is disabled, so info uses the inverted
                // TranslateFalseTrue, as for the constraint flags.
                p1Value = sd.ExecuteSqlGetRowsString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Is_disabled", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.TranslateFalseTrue(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("索引 {0} 使用索引", indexname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                // Attached only after all nine queries have succeeded.
                parentNode.AppendChild(plNode);
                return;
            }
            catch (System.Exception ex)
            {
                // This message passes unchanged through GetTableIndexStructContent and then gets
                // prefixes from GetTableIndexStruct and GetTableStruct.
                throw new Exception("读取索引考点出现错误：" + ex.Message);
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// 读取索引键列错误
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="indexname">索引名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableIndexColumnStruct(string desFolderPath, string dbname, string tablename, string indexname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                // This instance runs only the key-column list query before the per-column calls
                // replace sd.
                sd = new SqlData(this.connString);
                DataTable dt = new DataTable();
                //3.8.6)	获取索引键列列表
                string sql = string.Format("USE [{0}];"
                    + "SELECT name FROM [sys].[syscolumns] WHERE id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND colorder IN("
                    + "SELECT column_id FROM [sys].[index_columns] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND index_id IN("
                    + "SELECT index_id FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}'"
                    + "));", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname));
                // Loaded into a DataTable before the loop, so the reassignments of sd inside the
                // loop do not affect the rows being walked.
                dt = sd.ExecuteTSqlDataTable(sql);
                string colName;
                XmlNode cNode;
                XmlAttribute xa;
                foreach (DataRow dr in dt.Rows)
                {
                    colName = dr["name"].ToString().Trim();
                    //1.          节点名称为“IndexColumn”（每个键列对应一个节点）
                    //a)      属性Name为列名
                    cNode = xmlDoc.CreateNode(XmlNodeType.Element, "IndexColumn", "");
                    xa = xmlDoc.CreateAttribute("name");
                    xa.Value = colName;
                    cNode.Attributes.Append(xa);
                    // Each IndexColumn receives its PointList before it is attached. A failure
                    // stops the loop, and entries from earlier passes remain in the document.
                    this.GetTableIndexColumnPointList(desFolderPath, dbname, tablename, indexname, colName, ref cNode, ref xmlDoc);
                    parentNode.AppendChild(cNode);
                }
            }
            catch (Exception ex)
            {
                // Adds this level's prefix. GetTableIndexStructContent passes it on unchanged to
                // GetTableIndexStruct.
                throw new Exception("读取索引键列错误：" + ex.Message);
            }
        }
        /// <summary>
        /// 读取索引键列考点错误
        /// </summary>
        /// <param name="desFolderPath">结构文件路径</param>
        /// <param name="dbname">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="indexname">索引名称</param>
        /// <param name="columnname">列名称</param>
        /// <param name="parentNode">父结点</param>
        /// <param name="xmlDoc">Xml文档对象</param>
        private void GetTableIndexColumnPointList(string desFolderPath, string dbname, string tablename, string indexname, string columnname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Collects three points for one key column. It is attached only after all three
            // succeed.
            XmlNode plNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            // Unlike the other point-list methods, this one does not call ShowProcessUI, but its
            // finally block still calls CloseProcessUI.
            sd = new SqlData(this.connString);
            try
            {
                //2.5.2)	获取键列名称
                string sql = string.Format("USE [{0}];"
                    + "SELECT name FROM [sys].[syscolumns] WHERE id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND colid IN("
                    + "SELECT column_id FROM [sys].[index_columns] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND index_id IN("
                    + "SELECT index_id FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}'"
                    + ")) AND name='{3}';", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname), SqlLiteral(columnname));
                // This lookup joins on colid, and the lookups that listed the columns join on
                // colorder. It returns the name only when the column belongs to the named index;
                // otherwise no row matches.
                string p1Value = sd.ExecuteSqlGetString(sql);
                XmlNode pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Colname", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("键列 {0} 名称", columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.5.3)	获取键列在表中对应顺序
                sql = string.Format("USE [{0}];"
                    + "SELECT column_id FROM [sys].[index_columns] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND index_id IN("
                    + "SELECT index_id FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}'"
                    + ") AND column_id IN("
                    + "SELECT colid FROM [sys].[syscolumns] WHERE id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND name='{3}');", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname), SqlLiteral(columnname));
                // column_id from index_columns is the column's id within the table, not its
                // position inside the index key.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Colid", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("键列 {0} 在表中对应顺序号", columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);
                //2.5.4)	获取键列排序顺序
                sql = string.Format("USE [{0}];"
                    + "SELECT is_descending_key FROM [sys].[index_columns] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND index_id IN("
                    + "SELECT index_id FROM [sys].[indexes] WHERE object_id IN("
                    + "SELECT id FROM [sys].[sysobjects] WHERE name = '{1}'"
                    + ") AND name='{2}'"
                    + ") AND column_id IN("
                    + "SELECT colid FROM [sys].[syscolumns] WHERE id IN("
                    + "SELECT id FROM [sys].[sysobjects] where name = '{1}'"
                    + ") AND name='{3}');", SqlIdentifier(dbname), SqlLiteral(tablename), SqlLiteral(indexname), SqlLiteral(columnname));
                // is_descending_key is 1 for a DESC key column and 0 for ASC. value keeps the
                // digit, and info holds Translator.DescendingKey's form of it.
                p1Value = sd.ExecuteSqlGetString(sql);
                pNode = xmlDoc.CreateNode(XmlNodeType.Element, "Is_descending_key", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = p1Value;
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("info");
                xa.Value = Translator.DescendingKey(p1Value);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = string.Format("键列 {0} 排序顺序", columnname);
                pNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("sql");
                xa.Value = sql;
                pNode.Attributes.Append(xa);
                plNode.AppendChild(pNode);

                // Attached only after all three queries have succeeded.
                parentNode.AppendChild(plNode);
                return;
            }
            catch (System.Exception ex)
            {
                // The chain above this level adds 读取索引键列错误： and then the index-list and table
                // prefixes in turn.
                throw new Exception("读取索引键列考点错误：" + ex.Message);
            }
            finally
            {
                // Both cleanup calls run on every exit path, including after the rethrow.
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        #endregion
        #endregion
    }
}
