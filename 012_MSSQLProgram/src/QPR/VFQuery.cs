/*
 * Runs a query stored as text in a file and describes its result as XML. GetQueryDataTable reads
 * and flattens the query text and hands it to FileData.OpenFileRecordset to fill a DataTable.
 * GetQueryStruct then appends a Query point list holding a file-exists point plus the result's row
 * and column counts. After that list, GetFields adds one Field node per result column.
 */
using System.Xml;
using System.IO;
using System.Data;
using System;
using MSSQLProgram.Command;
namespace MSSQLProgram.QPR
{
    class VFQuery
    {
        /// <summary>
        /// 读取查询中的字段
        /// </summary>
        private static void GetFields(string querySQL, string qprName, DataColumnCollection columns, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // Each column gets its own Field node with a name attribute and its own point list.
            // That list holds a single QPR_FieldExists point, whose GridCode is the query file
            // name rather than the column.
            for (int i = 0; i < columns.Count; i++)
            {
                XmlNode fieldNode = xmlDoc.CreateNode(XmlNodeType.Element, "Field", "");
                XmlNode pointListNode = null;
                VFXmlCommand.AddPointNode(ref fieldNode, ref xmlDoc, ref pointListNode, "Field");
                XmlNode fieldExistsNode = xmlDoc.CreateNode(XmlNodeType.Element, "QPR_FieldExists", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("name");
                xa.Value = columns[i].ColumnName;
                fieldNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = columns[i].ColumnName;
                fieldExistsNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = "字段存在";
                fieldExistsNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("GridCode");
                xa.Value = qprName;
                fieldExistsNode.Attributes.Append(xa);
                pointListNode.AppendChild(fieldExistsNode);
                fieldNode.AppendChild(pointListNode);
                parentNode.AppendChild(fieldNode);
            }
        }
        /// <summary>
        /// 得到查询结果数据集
        /// </summary>
        public static void GetQueryDataTable(string Path, string qprName, ref DataTable dt,ref string querySQL)
        {
            querySQL = File.ReadAllText(Path + "\\" + qprName, System.Text.Encoding.Default);
            // A leading line break is removed by dropping two characters, which assumes it is
            // "\r\n".
            if (querySQL.IndexOf('\r') == 0)
            {
                querySQL = querySQL.Substring(2);
            }
            // A semicolon at the end of a line joins that line to the next with a space, and the
            // remaining line breaks are then removed outright: "SELECT a;\r\nFROM t\r\n" becomes
            // "SELECT a FROM t".
            querySQL = querySQL.Replace(";\r\n", " ");
            querySQL = querySQL.Replace("\r\n", "");
            // querySQL is handed back by ref, so callers get the flattened text that was actually
            // run.
            FileData.OpenFileRecordset(Path, querySQL, ref dt);
        }
        #region 共有方法
        /// <summary>
        /// 获取查询结构
        /// </summary>
        public static void GetQueryStruct(string Path, string qprName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable dt = new DataTable();
                string querySQL="";
                GetQueryDataTable(Path, qprName, ref dt,ref querySQL);
                XmlNode xnPointList = null;
                // xnPointList is null until AddPointNode, which is relied on to set it before the
                // points below are appended to it.
                VFXmlCommand.AddPointNode(ref parentNode, ref xmlDoc, ref xnPointList, "Query");
                VFXmlCommand.AddFileExistsPoint(ref xnPointList, ref xmlDoc, qprName);
                XmlNode rowCountNode = xmlDoc.CreateNode(XmlNodeType.Element, "QPR_RowCount", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("value");
                xa.Value = dt.Rows.Count.ToString();
                rowCountNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = "查询结果记录总数";
                rowCountNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("GridCode");
                xa.Value = qprName;
                rowCountNode.Attributes.Append(xa);
                xnPointList.AppendChild(rowCountNode);
                XmlNode colCountNode = xmlDoc.CreateNode(XmlNodeType.Element, "QPR_ColumnCount", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = dt.Columns.Count.ToString();
                colCountNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = "查询结果字段总数";
                colCountNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("GridCode");
                xa.Value = qprName;
                colCountNode.Attributes.Append(xa);
                xnPointList.AppendChild(colCountNode);
                // The point list is appended before GetFields runs, so inside parentNode it comes
                // before the Field nodes.
                parentNode.AppendChild(xnPointList);
                GetFields(querySQL, qprName, dt.Columns, ref parentNode, ref xmlDoc);
                dt.Dispose();
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
