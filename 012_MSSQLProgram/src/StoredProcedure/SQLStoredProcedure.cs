/*
 * Describes one stored procedure in XML for SQLDatabase. GetStoredProcedureStruct appends to the
 * given StoredProcedure node a PointList with a single name element, looked up in sysobjects and
 * carrying value, info, des and sql attributes; every error is rethrown to the caller.
 * GetStoredProcedureParameterStruct lists the syscolumns rows of a named object as Column
 * elements, and GetStoredProcedureParameterPointList gives each of them a PointList of seven
 * properties. Every method that queries opens its own SqlData in the shared sd field.
 */
using System;
using MSSQLProgram.Table;
using System.Xml;
using System.Data;
using DataAccessLayer;

namespace MSSQLProgram.StoredProcedure
{
    /// <summary>
    /// SQLDatabase creates one instance per database, sets ConnString first, and reuses the
    /// instance for every procedure.
    /// </summary>
    class SQLStoredProcedure
    {
        #region SqlData

        private string connString = @"Data Source=(local);Integrated Security=True;";
        /// <summary>
        /// Reassigned at the start of each querying method, so it always holds the connection of
        /// the most recent one.
        /// </summary>
        private SqlData sd;

        public string ConnString
        {
            set { connString = value; }
        }

        private static string EscapeIdentifier(string name)
        {
            return name.Replace("]", "]]");
        }

        private static string EscapeLiteral(string value)
        {
            return value.Replace("'", "''");
        }
        #endregion
        #region Access SQL Server stored procedure structure

        /// <summary>
        /// Entry point; the catch passes errors on, so SQLDatabase's catch wraps them in its
        /// procedure-list message.
        /// </summary>
        public void GetStoredProcedureStruct(string dbFolderPath, string dbname, string spname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                GetStoredProcedurePointList(dbFolderPath, dbname, spname, ref parentNode, ref xmlDoc);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The PointList is appended inside the try, so on an error parentNode gets nothing,
        /// whereas SQLDatabase still appends a partial database PointList.
        /// </summary>
        private void GetStoredProcedurePointList(string desFolderPath, string dbname, string spname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            XmlNode node_Points = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            sd = new SqlData(connString);
            try
            {
                string sqlstr;
                XmlNode nodeValue;
                XmlAttribute nodeAttr;

                // Filters by xtype 'P' and by name, so value holds the name as stored; the name
                // literal is quote-escaped, e.g. it's becomes 'it''s'. The sql attribute keeps
                // this exact text.
                sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[sysobjects] WHERE xtype='P' AND name = '{1}';", EscapeIdentifier(dbname), EscapeLiteral(spname));
                string info = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "name", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                // des embeds the name, e.g. 存储过程 GetOrders 名称.
                nodeAttr.Value = string.Format("存储过程 {0} 名称", spname);
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);

                parentNode.AppendChild(node_Points);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Closes the progress UI and the connection on success and failure alike.
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        #endregion

        /// <summary>
        /// Reads the syscolumns rows of every sysobjects entry named viewname, in colorder, and
        /// turns each row into a Column element filled by GetStoredProcedureParameterPointList. The
        /// match uses the name alone with IN, so objects of different types that share the name all
        /// contribute rows.
        /// </summary>
        private void GetStoredProcedureParameterStruct(string desFolderPath, string dbname, string viewname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                sd = new SqlData(connString);
                DataTable tb = new DataTable();
                // Both values are escaped: the database name as an identifier, the object name as
                // a literal.
                string sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') ORDER BY colorder ASC;", EscapeIdentifier(dbname), EscapeLiteral(viewname));
                tb = sd.ExecuteTSqlDataTable(sqlstr);

                string colname;
                XmlNode node;
                XmlAttribute nodeAttr;
                foreach (DataRow row in tb.Rows)
                {
                    colname = row["name"].ToString().Trim();        // 名称
                    node = xmlDoc.CreateNode(XmlNodeType.Element, "Column", "");
                    nodeAttr = xmlDoc.CreateAttribute("name");
                    nodeAttr.Value = colname;
                    node.Attributes.Append(nodeAttr);

                    // The called method replaces sd with its own SqlData, but tb is already an
                    // in-memory DataTable, so the loop keeps going; the first exception stops it
                    // and is rethrown, leaving earlier Column nodes appended.
                    GetStoredProcedureParameterPointList(desFolderPath, dbname, viewname, colname, ref node, ref xmlDoc);
                    parentNode.AppendChild(node);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #region 获取存储过程考点
        /// <summary>
        /// Seven queries, each filtered by object name and column name, yield name, xtype, length,
        /// isnullable, prec, scale and definition elements, with the same four attributes used
        /// elsewhere.
        /// </summary>
        private void GetStoredProcedureParameterPointList(string desFolderPath, string dbname, string tablename, string columnname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            XmlNode node_Points = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            sd = new SqlData(connString);
            try
            {
                // The progress UI shows the object name and is closed in finally.
                sd.ShowProcessUI(string.Format("解析{0}视图结构", tablename));
                string sqlstr;
                XmlNode nodeValue;
                XmlAttribute nodeAttr;

                #region #列名称#
                sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", EscapeIdentifier(dbname), EscapeLiteral(tablename), EscapeLiteral(columnname));
                string info = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "name", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "列名称";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
                #region #列数据类型#
                // Matches systypes by xtype, which several type rows can share, as sysname does
                // with nvarchar, so this query can return more than one row; it is the one query
                // here read with ExecuteSqlGetRowsString.
                sqlstr = string.Format("USE [{0}];SELECT name FROM [sys].[systypes] WHERE xtype IN(SELECT xtype FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}');", EscapeIdentifier(dbname), EscapeLiteral(tablename), EscapeLiteral(columnname));
                info = sd.ExecuteSqlGetRowsString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "xtype", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "列数据类型";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
                #region #数据长度#
                // syscolumns.length is the storage size in bytes, so an nvarchar(50) column reads
                // 100, not 50.
                sqlstr = string.Format("USE [{0}];SELECT length FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", EscapeIdentifier(dbname), EscapeLiteral(tablename), EscapeLiteral(columnname));
                info = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "length", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "列数据长度";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
                #region #Null值#
                sqlstr = string.Format("USE [{0}];SELECT isnullable FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", EscapeIdentifier(dbname), EscapeLiteral(tablename), EscapeLiteral(columnname));
                info = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "isnullable", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                // value keeps the raw isnullable flag; Translator turns it into readable text for
                // info.
                nodeAttr.Value = Translator.TranslateTrueFalse(info);
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "是否允许Null值";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
                #region #数据精度#
                // For a decimal(10,2) column, prec reads 10 and the scale query below reads 2.
                sqlstr = string.Format("USE [{0}];SELECT prec FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", EscapeIdentifier(dbname), EscapeLiteral(tablename), EscapeLiteral(columnname));
                info = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "prec", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "数据精度";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
                #region #数据小数位数#
                sqlstr = string.Format("USE [{0}];SELECT scale FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", EscapeIdentifier(dbname), EscapeLiteral(tablename), EscapeLiteral(columnname));
                info = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "scale", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "小数位数";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion
                #region #默认值#
                // In syscolumns, cdefault is the object id of the column's default constraint,
                // which is looked up in sys.default_constraints to return its definition text; a
                // column with no default has cdefault 0 and matches no row.
                sqlstr = string.Format(
"USE [{0}];SELECT definition FROM [sys].[default_constraints] WHERE object_id IN(SELECT cdefault "
+ "FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}');", EscapeIdentifier(dbname), EscapeLiteral(tablename), EscapeLiteral(columnname));
                info = sd.ExecuteSqlGetString(sqlstr);
                nodeValue = xmlDoc.CreateNode(XmlNodeType.Element, "definition", "");
                nodeAttr = xmlDoc.CreateAttribute("value");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #值#
                nodeAttr = xmlDoc.CreateAttribute("info");
                nodeAttr.Value = info;
                nodeValue.Attributes.Append(nodeAttr);// #描述#
                nodeAttr = xmlDoc.CreateAttribute("des");
                nodeAttr.Value = "默认值";
                nodeValue.Attributes.Append(nodeAttr);// #考点语句#
                nodeAttr = xmlDoc.CreateAttribute("sql");
                nodeAttr.Value = sqlstr;
                nodeValue.Attributes.Append(nodeAttr);
                node_Points.AppendChild(nodeValue);
                #endregion

                // Appended only after all seven queries succeed; any failure leaves parentNode
                // untouched.
                parentNode.AppendChild(node_Points);
            }
            catch (Exception e)
            {
                // Rethrown to GetStoredProcedureParameterStruct, whose catch rethrows it again.
                throw e;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        #endregion
    }
}
