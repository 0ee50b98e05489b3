/*
 * Reads a query file, runs its SQL against the files in its folder, and describes the result as
 * XML. GetQueryStruct drives the work: GetQueryDataTable loads and flattens the SQL and fills a
 * DataTable, then a Query point node gets a file-exists point plus row-count and column-count
 * nodes. GetFields then adds one Field element per result column directly under the same parent.
 * The Query node is appended before the Field nodes, so it comes first among the new children.
 */
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.IO;
using VFProgram.Command;

namespace VFProgram.QPR
{
    class VFQuery
    {
        /// <summary>
        /// 获取配置文件的字段结构
        /// </summary>
        /// <param name="querySQL">配置文件SQL查询字段</param>
        /// <param name="qprName">配置文件名</param>
        /// <param name="columns">配置文件查询字段集合</param>
        /// <param name="parentNode">Xml结构中属于该字段的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        static void GetFields(string querySQL, string qprName, DataColumnCollection columns, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Each column yields a Field element named after the column, whose point node holds
            // one QPR_FieldExists check carrying the column name and, as GridCode, the query file
            // name; Field elements go straight under parentNode, not under the Query node.
            for (int i = 0; i < columns.Count; i++)
            {
                XmlNode fieldNode = xmlDoc.CreateNode(XmlNodeType.Element, "Field", "");
                XmlNode pointNode = null;
                VFXmlCommand.AddPointNode(ref fieldNode, ref xmlDoc, ref pointNode, "Field");

                XmlNode fieldExistsNode = xmlDoc.CreateNode(XmlNodeType.Element, "QPR_FieldExists", "");
                XmlAttribute attr1 = xmlDoc.CreateAttribute("name");
                attr1.Value = columns[i].ColumnName;
                fieldNode.Attributes.Append(attr1);

                XmlAttribute attr2 = xmlDoc.CreateAttribute("value");
                attr2.Value = columns[i].ColumnName;
                fieldExistsNode.Attributes.Append(attr2);

                XmlAttribute attr3 = xmlDoc.CreateAttribute("des");
                attr3.Value = "字段存在";
                fieldExistsNode.Attributes.Append(attr3);

                XmlAttribute attr4 = xmlDoc.CreateAttribute("GridCode");
                attr4.Value = qprName;
                fieldExistsNode.Attributes.Append(attr4);

                pointNode.AppendChild(fieldExistsNode);

                fieldNode.AppendChild(pointNode);

                parentNode.AppendChild(fieldNode);
            }
        }

        /// <summary>
        /// 获取配置文件的查询结果DataTable表
        /// </summary>
        /// <param name="Path">配置文件所在目录</param>
        /// <param name="qprName">配置文件名</param>
        /// <param name="dt">引用返回：配置文件的查询结果DataTable表</param>
        /// <param name="querySQL">引用返回：配置文件的查询SQL语句</param>
        public static void GetQueryDataTable(string Path, string qprName, ref DataTable dt, ref string querySQL)
        {
            querySQL = File.ReadAllText(Path + "\\" + qprName, Encoding.Default);

            // A file that starts with a line break loses its first two characters, taken to be a
            // CR LF pair.
            if (querySQL.IndexOf('\r') == 0)
            {
                querySQL = querySQL.Substring(2);
            }

            // A ';' at line end continues a statement, so it and the break become one space, and
            // the remaining breaks are removed with no space: "SELECT a;\r\nFROM t\r\n" becomes
            // "SELECT a FROM t". Lines that end without ';' are glued directly to the next one.
            querySQL = querySQL.Replace(";\r\n", " ");
            querySQL = querySQL.Replace("\r\n", "");

            // querySQL goes back to the caller in this flattened form, the same text that was run.
            FileData.OpenFileRecordset(Path, querySQL, ref dt);
        }

        /// <summary>
        /// 获取配置文件的结构
        /// </summary>
        /// <param name="Path">配置文件所在目录</param>
        /// <param name="qprName">配置文件名</param>
        /// <param name="parentNode">Xml结构中属于该字段的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        public static void GetQueryStruct(string Path, string qprName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable dt = new DataTable();
                string querySQL = "";

                // The query runs before any XML is built, so a read or query failure reaches the
                // caller before the Query node is created.
                GetQueryDataTable(Path, qprName, ref dt, ref querySQL);

                #region 文件路径结构
                XmlNode fileNode = null;
                VFXmlCommand.AddPointNode(ref parentNode, ref xmlDoc, ref fileNode, "Query");
                VFXmlCommand.AddFileExistsPoint(ref fileNode, ref xmlDoc, qprName);

                XmlNode rowNode = xmlDoc.CreateNode(XmlNodeType.Element, "QPR_RowCount", "");
                XmlAttribute attr1 = xmlDoc.CreateAttribute("value");
                // The row-count node stores dt.Rows.Count as decimal text with the query file name
                // as GridCode; the column-count node below repeats the pattern with fresh
                // attributes.
                attr1.Value = dt.Rows.Count.ToString();
                rowNode.Attributes.Append(attr1);

                XmlAttribute attr2 = xmlDoc.CreateAttribute("des");
                attr2.Value = "查询结果记录总数";
                rowNode.Attributes.Append(attr2);

                XmlAttribute attr3 = xmlDoc.CreateAttribute("GridCode");
                attr3.Value = qprName;
                rowNode.Attributes.Append(attr3);
                fileNode.AppendChild(rowNode);

                rowNode = xmlDoc.CreateNode(XmlNodeType.Element, "QPR_ColumnCount", "");
                attr1 = xmlDoc.CreateAttribute("value");
                attr1.Value = dt.Columns.Count.ToString();
                rowNode.Attributes.Append(attr1);

                attr2 = xmlDoc.CreateAttribute("des");
                attr2.Value = "查询结果字段总数";
                rowNode.Attributes.Append(attr2);

                attr3 = xmlDoc.CreateAttribute("GridCode");
                attr3.Value = qprName;
                rowNode.Attributes.Append(attr3);
                fileNode.AppendChild(rowNode);

                parentNode.AppendChild(fileNode);
                #endregion

                #region 字段
                GetFields(querySQL, qprName, dt.Columns, ref parentNode, ref xmlDoc);
                #endregion

                dt.Dispose();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
