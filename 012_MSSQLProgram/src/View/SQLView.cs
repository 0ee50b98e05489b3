/*
 * Builds XML describing one view of an attached database: a PointList of view-level checks, then
 * one Column element per view column, each holding its own PointList of column checks. Every check
 * element keeps the query text in sql next to its result in value, a display form in info and a
 * label in des. GetViewStruct runs the two builders in that order under the given parent node.
 * Each builder puts a new SqlData built from connString in the shared sd field, and
 * GetViewColumnStruct's instance is replaced by the one each per-column call opens and closes.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml;
using MSSQLProgram;

namespace MSSQLProgram.View
{
    class SQLView
    {
        /// <summary>
        /// Set this before GetViewStruct, since each builder reads it when it creates its SqlData.
        /// </summary>
        private string connString = "Data Source=(local);Integrated Security=True;";
        public string ConnString
        {
            set { connString = value; }
        }
        /// <summary>
        /// Reassigned by each builder and by each per-column call before their queries run; a
        /// finally closes whichever instance the field holds at that moment.
        /// </summary>
        private DataAccessLayer.SqlData sd;
                   
        /// <summary>
        /// The view's PointList is appended before its Column elements, so the parent's children
        /// keep that order; an error from either builder reaches the caller carrying that builder's
        /// prefixed message.
        /// </summary>
        public void GetViewStruct(string desFolderPath, string dbname, string viewname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                GetViewPointList(desFolderPath, dbname, viewname, ref parentNode, ref xmlDoc);
                GetViewColumnStruct(desFolderPath, dbname, viewname, ref parentNode, ref xmlDoc);
            }
            catch (Exception ex)
            { throw ex; }
        }
        private void GetViewPointList(string desFolderPath, string dbname, string viewname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Built detached and appended to parentNode only after all four checks succeed, so a
            // failing query leaves no partial PointList behind.
            XmlNode listNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            sd = new DataAccessLayer.SqlData(connString);
            try
            {
                string sql = "";
                string tempString = "";
                XmlNode temp;
                XmlAttribute xmlatt;
                //name
                sql = string.Format("USE [{0}];SELECT name FROM [sys].[sysobjects] WHERE xtype='V' AND name = '{1}';", SqlText.Identifier(dbname), SqlText.Literal(viewname));
                tempString = sd.ExecuteSqlGetString(sql);
                // The found name goes into both value and info; des labels it for the report and
                // sql keeps the exact query text.
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = string.Format("视图 {0} 名称", viewname);
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);

                listNode.AppendChild(temp);

                //RecordCount
                sql = string.Format("USE [{0}];SELECT COUNT(1) RecordCount FROM [{1}];", SqlText.Identifier(dbname), SqlText.Identifier(viewname));
                tempString = sd.ExecuteSqlGetString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "RecordCount", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = string.Format("视图 {0} 记录总数量", viewname);
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);

                //columnCount
                sql = string.Format("USE [{0}];SELECT COUNT(1) columnCount FROM [sys].[columns] WHERE object_id IN(SELECT id FROM [sys].[sysobjects] WHERE name = '{1}');", SqlText.Identifier(dbname), SqlText.Literal(viewname));
                tempString = sd.ExecuteSqlGetString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "ColumnCount", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = string.Format("视图 {0} 列数量", viewname);
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);

                //columnNames
                sql = string.Format("USE [{0}];SELECT name FROM [sys].[columns] WHERE object_id IN(SELECT id FROM [sys].[sysobjects] WHERE name = '{1}');", SqlText.Identifier(dbname), SqlText.Literal(viewname));
                // ExecuteSqlGetRowsString is used because this query returns one row per column
                // rather than a single value.
                tempString = sd.ExecuteSqlGetRowsString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "ColumnNames", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = string.Format("视图 {0} 列名结构", viewname);
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);

                listNode.AppendChild(temp);
                // Attached last, once every check has been built.
                parentNode.AppendChild(listNode);
            }
            catch (Exception ex)
            { throw new Exception("读取视图考点错误：" + ex.Message); }
            finally
            {
                // Runs whether or not a check failed, closing the progress UI and the connection
                // held in sd.
                sd.CloseProcessUI();
                sd.Close();
            }                        
        }
        
        /// <summary>
        /// Reads the view's column names and, for each, builds a Column element named after it,
        /// fills its PointList through GetViewColumnPointList and appends it to parentNode; a
        /// failing column stops the loop, and the Column elements appended before it stay.
        /// </summary>
        private void GetViewColumnStruct(string desFolderPath, string dbname, string viewname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                sd = new DataAccessLayer.SqlData(connString);
                DataTable tempTable = new DataTable();
                // Sorting by colorder makes the Column elements follow the columns' position in
                // the view.
                string sql = string.Format("USE [{0}];SELECT name FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') ORDER BY colorder ASC;", SqlText.Identifier(dbname), SqlText.Literal(viewname));
                tempTable = sd.ExecuteTSqlDataTable(sql);
                foreach (DataRow dr in tempTable.Rows)
                {
                    //一个列                    
                    string columnname = dr["name"].ToString().Trim();
                    XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, "Column", "");
                    XmlAttribute att = xmlDoc.CreateAttribute("name");
                    att.Value = columnname;
                    node.Attributes.Append(att);
                    // The nested call reassigns the sd field this method set above; tempTable
                    // already holds every row, so the loop does not depend on that connection.
                    GetViewColumnPointList(desFolderPath, dbname, viewname, columnname, ref node, ref  xmlDoc);
                    parentNode.AppendChild(node);
                }
            }
            catch (Exception ex)
            { throw new Exception("读取视图列错误：" + ex.Message); }
        }
        /// <summary>
        /// Builds seven checks for one column, namely name, xtype, length, isnullable, prec, scale
        /// and definition, each read by a query filtered on the object name and the column name,
        /// and appends the PointList to parentNode only after all of them succeed.
        /// </summary>
        private void GetViewColumnPointList(string desFolderPath, string dbname, string tablename, string columnname, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            XmlNode listNode = xmlDoc.CreateNode(XmlNodeType.Element, "PointList", "");
            sd = new DataAccessLayer.SqlData(connString);
            try
            {
                //name
                string sql = string.Format("USE [{0}];SELECT name FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] WHERE name = '{1}') AND name='{2}';", SqlText.Identifier(dbname), SqlText.Literal(tablename), SqlText.Literal(columnname));
                string tempString = sd.ExecuteSqlGetString(sql);
                // As in the view builder, value and info hold the result, des the label and sql
                // the query.
                XmlNode temp = xmlDoc.CreateNode(XmlNodeType.Element, "name", "");
                XmlAttribute xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = "列名称";
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);
                //type

                sql = string.Format("USE [{0}];SELECT xtype FROM [sys].[systypes] WHERE xtype IN(SELECT xtype FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] WHERE name = '{1}') AND name='{2}');", SqlText.Identifier(dbname), SqlText.Literal(tablename), SqlText.Literal(columnname));
                tempString = sd.ExecuteSqlGetRowsString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "xtype", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = "列数据类型";
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);

                //length
                sql = string.Format("USE [{0}];SELECT length FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] WHERE name = '{1}') AND name='{2}';", SqlText.Identifier(dbname), SqlText.Literal(tablename), SqlText.Literal(columnname));
                // value and info both hold the raw text returned by the query.
                tempString = sd.ExecuteSqlGetString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "length", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = "列数据长度";
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);
                //allownull
                sql = string.Format("USE [{0}];SELECT isnullable FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", SqlText.Identifier(dbname), SqlText.Literal(tablename), SqlText.Literal(columnname));
                tempString = sd.ExecuteSqlGetString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "isnullable", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                // Only this check has an info that differs from value: value keeps the raw
                // isnullable text and info its label, e.g. 1 gives 是 and 0 gives 否.
                xmlatt.Value = Translator.TranslateTrueFalse(tempString);
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = "是否允许Null值";
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);

                //prec
                sql = string.Format("USE [{0}];SELECT prec FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", SqlText.Identifier(dbname), SqlText.Literal(tablename), SqlText.Literal(columnname));
                // prec is stored raw in both value and info, like length.
                tempString = sd.ExecuteSqlGetString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "prec", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = "数据精度";
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);

                //scale
                sql = string.Format("USE [{0}];SELECT scale FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}';", SqlText.Identifier(dbname), SqlText.Literal(tablename), SqlText.Literal(columnname));
                // scale is stored raw in both value and info, like prec.
                tempString = sd.ExecuteSqlGetString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "scale", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = "小数位数";
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);

                //defalut
                sql = string.Format("USE [{0}];SELECT definition FROM [sys].[default_constraints] WHERE object_id IN(SELECT cdefault FROM [sys].[syscolumns] WHERE id IN(SELECT id FROM [sys].[sysobjects] where name = '{1}') AND name='{2}');", SqlText.Identifier(dbname), SqlText.Literal(tablename), SqlText.Literal(columnname));
                tempString = sd.ExecuteSqlGetString(sql);
                temp = xmlDoc.CreateNode(XmlNodeType.Element, "definition", "");
                xmlatt = xmlDoc.CreateAttribute("value");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("info");
                xmlatt.Value = tempString;
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("des");
                xmlatt.Value = "默认值";
                temp.Attributes.Append(xmlatt);

                xmlatt = xmlDoc.CreateAttribute("sql");
                xmlatt.Value = sql;
                temp.Attributes.Append(xmlatt);
                listNode.AppendChild(temp);

                // Appended to the Column node passed in, which GetViewColumnStruct then appends to
                // the view's parent.
                parentNode.AppendChild(listNode);

            }
            catch (Exception ex)
            { throw new Exception("读取视图结构列考点错误：" + ex.Message); }
            finally
            {
                // Runs whether or not a check failed, closing the progress UI and the connection
                // this call put in sd.
                sd.CloseProcessUI();
                sd.Close();
            }
            
        }

    }
}
