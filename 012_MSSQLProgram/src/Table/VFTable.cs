/*
 * Describes tables as XML: their fields, their records and their index, reading either a table
 * file through FileData or SQL Server's SysColumns view. GetTableStruct handles the file case: it
 * records the table's path in hasFileList, loads all rows into a DataTable, and has
 * GetTableRecordset append a Recordset with a ColumnList and a RowList. Each row in that list
 * carries its values joined by '|' and a SELECT whose WHERE clause matches that row.
 * GetFreeFieldStruct instead asks the server for column names and lengths and writes a Field node
 * per column. The public GetFieldStruct reads raw field descriptors from the file header into
 * FieldStruct items, and GetFreeIndexStruct hands the matching .cdx file to VFIndex.
 */
using DataAccessLayer;
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using MSSQLProgram.Command;
using MSSQLProgram.Index;

namespace MSSQLProgram.Table
{
    class VFTable
    {
        /// <summary>
        /// Read only by GetFreeFieldStruct. GetTableRecordset has its own connString parameter,
        /// which hides this field inside that method.
        /// </summary>
        private static string connString = @"Data Source=(local);Integrated Security=True";
        /// <summary>
        /// Replaced with a new SqlData on each GetFreeFieldStruct call, so no connection object
        /// carries over between calls through this field.
        /// </summary>
        private static SqlData sd;

        #region 读取表头信息
        /// <summary>
        /// 获取字段名
        /// </summary>
        private static void GetFieldName(byte[] nameByte, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref string fieldName)
        {
            fieldName = "";
            // Name bytes are NUL-padded, so the NULs are stripped after decoding: the bytes of
            // "ID" followed by nine zero bytes give "ID".
            fieldName = System.Text.Encoding.Default.GetString(nameByte);
            fieldName = fieldName.Replace("\0", "");
            // The cleaned name becomes the name attribute of parentNode itself, which callers pass
            // as the Field element rather than its point list.
            XmlAttribute xa = xmlDoc.CreateAttribute("name");
            xa.Value = fieldName;
            parentNode.Attributes.Append(xa);
        }
        /// <summary>
        /// 获取字段名
        /// </summary>
        /// <param name="name">名称</param>
        private static void GetFieldName(string name, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref string fieldName)
        {
            fieldName = "";
            // Used for names coming from SysColumns. NULs are still stripped, so names from both
            // sources end up in the same form.
            fieldName = name;
            fieldName = fieldName.Replace("\0", "");
            XmlAttribute xa = xmlDoc.CreateAttribute("name");
            xa.Value = fieldName;
            parentNode.Attributes.Append(xa);
        }
        /// <summary>
        /// 获取字段名
        /// </summary>
        private static void GetFieldName(byte[] nameByte, ref string fieldName)
        {
            // Same decoding as the XML overload but with no attribute written. The public
            // GetFieldStruct uses it for the 11-byte name in each header descriptor.
            fieldName = "";
            fieldName = System.Text.Encoding.Default.GetString(nameByte);
            fieldName = fieldName.Replace("\0", "");
        }
        /// <summary>
        /// 获取字段类型
        /// </summary>
        /// <param name="readDecimall">是否读取小数位配置</param>
        private static void GetFieldTypeStruct(string typeString, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref bool readDecimall, string fileName, string fieldName)
        {
            string fldTypeString = "";
            // The Name point is written before the type code is checked, so an unrecognised code
            // still leaves a Name point, only without a Type point.
            XmlNode nameNode = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
            XmlAttribute xa = xmlDoc.CreateAttribute("value");
            xa.Value = fieldName;
            nameNode.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("des");
            xa.Value = "字段 " + fieldName + " 的名称";
            nameNode.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("GridCode");
            xa.Value = "FIELD FileName=" + fileName + "|FldName=" + fieldName + "." + fieldName;
            nameNode.Attributes.Append(xa);
            parentNode.AppendChild(nameNode);
            // Codes are matched as exact, case-sensitive strings. Only "48", "N", "F" and "B" set
            // readDecimall, telling the caller that a decimal-places setting applies. Every other
            // code leaves the flag as it was passed in rather than setting it false.
            switch (typeString)
            {
                case "175":
                    fldTypeString = "Char";
                    break;
                case "48":
                    fldTypeString = "VarChar";
                    readDecimall = true;
                    break;
                case "N":
                    fldTypeString = "数值型";
                    readDecimall = true;
                    break;
                case "F":
                    fldTypeString = "浮点型";
                    readDecimall = true;
                    break;
                case "D":
                    fldTypeString = "日期型";
                    break;
                case "T":
                    fldTypeString = "日期时间型";
                    break;
                case "B":
                    fldTypeString = "双精度型";
                    readDecimall = true;
                    break;
                case "I":
                    fldTypeString = "整型";
                    break;
                case "L":
                    fldTypeString = "逻辑型";
                    break;
                case "M":
                    fldTypeString = "备注型";
                    break;
                case "G":
                    fldTypeString = "通用型";
                    break;
                case "P":
                    fldTypeString = "图片型";
                    break;
                default:
                    break;
            }
            // An empty label means the default branch was taken, and no Type point is written.
            if (!fldTypeString.Equals(""))
            {
                XmlNode typeNode = xmlDoc.CreateNode(XmlNodeType.Element, "Type", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = fldTypeString;
                typeNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = "字段 " + fieldName + " 的类型";
                // The raw code is appended to the description with no separator, so for field
                // PRICE with code N the description ends in "的类型N".
                xa.Value = xa.Value + typeString;
                typeNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("GridCode");
                xa.Value = "FIELD FileName=" + fileName + "|FldType=" + fieldName + ".";
                typeNode.Attributes.Append(xa);
                parentNode.AppendChild(typeNode);
            }
        }
        /// <summary>
        /// 获取字段长度
        /// </summary>
        /// <param name="length">长度字符串</param>
        private static void GetFieldLenghtStruct(string length, ref XmlNode parentNode, ref XmlDocument xmlDoc, string fileName, string fieldName)
        {
            XmlNode lengthNode = xmlDoc.CreateNode(XmlNodeType.Element, "Length", "");
            XmlAttribute xa = xmlDoc.CreateAttribute("value");
            xa.Value = length.ToString();
            lengthNode.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("des");
            xa.Value = "字段 " + fieldName + " 长度";
            lengthNode.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("GridCode");
            // The length appears both as value and after the dot in GridCode: field CODE of length
            // 10 in table t gives "FIELD FileName=t|FldLength=CODE.10".
            xa.Value = "FIELD FileName=" + fileName + "|FldLength=" + fieldName + "." + length.ToString();
            lengthNode.Attributes.Append(xa);
            parentNode.AppendChild(lengthNode);
        }
        /// <summary>
        /// 获取字段小数位
        /// </summary>
        /// <param name="decimallByte">小数位数</param>
        private static void GetFieldDecimallStruct(byte decimallByte, ref XmlNode parentNode, ref XmlDocument xmlDoc, string fileName, string fieldName)
        {
            XmlNode decimallNode = xmlDoc.CreateNode(XmlNodeType.Element, "Decimall", "");
            XmlAttribute xa = xmlDoc.CreateAttribute("value");
            // The byte is written as its decimal number, so 2 decimal places appears as "2" in
            // both value and GridCode.
            xa.Value = decimallByte.ToString();
            decimallNode.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("des");
            xa.Value = "字段 " + fieldName + " 小数位数";
            decimallNode.Attributes.Append(xa);
            xa = xmlDoc.CreateAttribute("GridCode");
            xa.Value = "FIELD FileName=" + fileName + "|FldDecimall=" + fieldName + "." + decimallByte.ToString();
            decimallNode.Attributes.Append(xa);
            parentNode.AppendChild(decimallNode);
        }
        /// <summary>
        /// 获取字段结构信息
        /// </summary>
        private static void GetFieldStruct(ref Dictionary<string, byte> decimallCount, string Path, string fileName, ref XmlNode parentNode, ref XmlDocument xmlDoc, int fieldCount)
        {
            try
            {
                FileStream bkyfile = File.Open(Path + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                decimallCount = new Dictionary<string, byte>();
                for (int i = 0; i <= parentNode.ChildNodes.Count - 1; i++)
                {
                }
                bkyfile.Close(); bkyfile.Dispose();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 是否是新的列
        /// </summary>
        private static bool IsNewTableColumn(DataColumnCollection dcc, string columnName)
        {
            bool result = true;
            foreach (DataColumn item in dcc)
            {
                if (item.ColumnName.ToUpper().Equals(columnName.ToUpper()))
                {
                    result = false;
                }
                break;
            }
            return result;
        }
        /// <summary>
        /// 是否是新的行
        /// </summary>
        private static bool IsNewTableRow(DataRowCollection drc, object[] rItemArray, ref int rowNumber)
        {
            bool result = false;
            rowNumber = -1;
            foreach (DataRow item in drc)
            {
                if (item.ItemArray.Equals(rItemArray)) { result = true; }
                rowNumber = drc.IndexOf(item);
                break;
            }
            return result;
        }
        #endregion

        #region 读取表体信息
        /// <summary>
        /// 读取表记录信息
        /// </summary>
        public static void GetTableRecordset(Dictionary<string, byte> decimallCount, string connString, string dbfPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref DataTable dt)
        {
            // ColumnList is built before RowList. Every column is listed with isNew="false"
            // whatever its type, including types that add nothing to the row text.
            XmlNode rsNode = xmlDoc.CreateNode(XmlNodeType.Element, "Recordset", "");
            XmlNode clNode = xmlDoc.CreateNode(XmlNodeType.Element, "ColumnList", "");
            foreach (DataColumn item in dt.Columns)
            {
                XmlNode cNode = xmlDoc.CreateNode(XmlNodeType.Element, "Column", "");
                XmlAttribute xa = xmlDoc.CreateAttribute("name");
                xa.Value = item.ColumnName;
                cNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("isNew");
                xa.Value = "false";
                cNode.Attributes.Append(xa);
                clNode.AppendChild(cNode);
            }
            rsNode.AppendChild(clNode);
            XmlNode rlNode = xmlDoc.CreateNode(XmlNodeType.Element, "RowList", "");
            foreach (DataRow item in dt.Rows)
            {
                XmlNode rNode = xmlDoc.CreateNode(XmlNodeType.Element, "Row", "");
                string rowString = "";
                // descDataString grows into a query meant to find this row again. Each handled
                // column adds one condition followed by " AND ".
                string descDataString = "SELECT * FROM " + dbfPath + " WHERE ";
                foreach (DataColumn dc in dt.Columns)
                {
                    // DBNull is checked before the type switch, so a null in any column gives
                    // ".NULL." in the row text and an ISNULL(column) condition.
                    if (item[dc.ColumnName] == DBNull.Value)
                    {
                        rowString = rowString + ".NULL." + "|";
                        descDataString += "ISNULL(" + dc.ColumnName + ") AND ";
                    }
                    else
                    {
                        switch (dc.DataType.Name)
                        {
                            case "String":
                                rowString = rowString + item[dc.ColumnName].ToString().Trim() + "|";
                                // Text is trimmed and matched case-insensitively as a substring,
                                // with square brackets delimiting the pattern: value " ab " in
                                // NAME gives "UPPER(NAME) LIKE [%AB%]".
                                descDataString += "UPPER(" + dc.ColumnName + ") LIKE [%" + item[dc.ColumnName].ToString().Trim().ToUpper() + "%] AND ";
                                break;
                            case "Decimal":
                            case "Double":
                            case "Int32":
                                // Without a decimal-places map, numbers are compared exactly as
                                // ToString prints them. With a map, only columns whose upper-cased
                                // name is a key get rounded.
                                if (decimallCount == null)
                                {
                                    rowString = rowString + item[dc.ColumnName].ToString() + "|";
                                    descDataString += dc.ColumnName + "=" + item[dc.ColumnName].ToString() + " AND ";
                                }
                                else
                                {
                                    if (decimallCount.ContainsKey(dc.ColumnName.ToUpper()))
                                    {
                                        // With 2 places, 3.14159 is written as "3.14" and the
                                        // condition becomes "ROUND(PRICE,2)=3.14". The stored
                                        // value is therefore rounded to the same number of places
                                        // before being compared.
                                        rowString = rowString + double.Parse(item[dc.ColumnName].ToString()).ToString("F" + decimallCount[dc.ColumnName.ToUpper()].ToString()) + "|";
                                        descDataString += "ROUND(" +
                                        dc.ColumnName + "," + decimallCount[dc.ColumnName.ToUpper()].ToString() +
                                        ")=" + double.Parse(item[dc.ColumnName].ToString()).ToString("F" + decimallCount[dc.ColumnName.ToUpper()].ToString()) + " AND ";
                                    }
                                    else
                                    {
                                        rowString = rowString + item[dc.ColumnName].ToString() + "|";
                                        descDataString += dc.ColumnName + "=" + item[dc.ColumnName].ToString() + " AND ";
                                    }
                                }
                                break;
                            case "Boolean":
                                rowString = rowString + item[dc.ColumnName].ToString() + "|";
                                // Only the first character of "True" or "False" is kept, giving
                                // column=.T. or column=.F.
                                descDataString += dc.ColumnName + "=." + item[dc.ColumnName].ToString().Substring(0, 1) + ". AND ";
                                break;
                            case "Byte[]":
                                // Binary values show as a fixed placeholder and add no condition,
                                // so they play no part in finding the row.
                                rowString = rowString + "{通用型字段值}" + "|";
                                break;
                            default:
                                // Only DateTime is handled in this branch; any other type not
                                // named above adds nothing to either string.
                                if (dc.DataType.Name.Equals("DateTime"))
                                {
                                    try
                                    {
                                        // The '/' and ':' in this format follow the current
                                        // culture's separators, and plain ToString is used if the
                                        // cast fails. The condition below uses the invariant
                                        // culture inside {^...} and has no such fallback.
                                        rowString = rowString + ((DateTime)item[dc.ColumnName]).ToString("yyyy/MM/dd HH:mm:ss") + "|";
                                    }
                                    catch
                                    {
                                        rowString = rowString + item[dc.ColumnName].ToString() + "|";
                                    }
                                    descDataString += dc.ColumnName + "={^" + ((DateTime)item[dc.ColumnName]).ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "} AND ";
                                }
                                break;
                        }
                    }
                }
                XmlAttribute xa = xmlDoc.CreateAttribute("value");
                xa.Value = rowString;
                rNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("rowState");
                xa.Value = "0";
                rNode.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("GridCode");
                // Cutting the last five characters removes the final " AND ".
                xa.Value = descDataString.Substring(0, descDataString.Length - 5);
                // A non-empty connString is put in front, separated by "@@". GetTableStruct passes
                // "", so file tables get the bare query.
                if (!connString.Equals(""))
                {
                    xa.Value = "connString=" + connString + "@@" + xa.Value;
                }
                rNode.Attributes.Append(xa);
                rlNode.AppendChild(rNode);
            }
            rsNode.AppendChild(rlNode);
            // parentNode must already have a PointList child, since the Recordset is placed inside
            // it.
            parentNode.SelectSingleNode("PointList").AppendChild(rsNode);
        }
        #endregion

        #region 共有方法
        /// <summary>
        /// 读取DBF表信息
        /// </summary> 
        public static void GetTableStruct(string desFolderPath, string srcFolderPath, string dbfPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                DataTable dt = new DataTable();
                // The path is stored upper-cased and joined directly to dbfPath, so desFolderPath
                // is expected to end with a separator. The same direct join is used to open the
                // file in GetFieldStruct.
                hasFileList.Add((desFolderPath + dbfPath).ToUpper());
                Dictionary<string, byte> decimallCount = new Dictionary<string, byte>();
                // All rows of the table are loaded into dt, which then supplies both the column
                // count and the records.
                FileData.OpenFileRecordset(desFolderPath, "SELECT * FROM " + dbfPath, ref dt);
                // After this call decimallCount is a new empty dictionary, so GetTableRecordset
                // writes numeric values without rounding.
                GetFieldStruct(ref decimallCount, desFolderPath, dbfPath, ref parentNode, ref xmlDoc, dt.Columns.Count);
                GetTableRecordset(decimallCount, "", dbfPath, ref parentNode, ref xmlDoc, ref dt);
                dt.Dispose();
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 读取MSSQL服务器数据库表信息
        /// </summary> 
        public static void GetFreeFieldStruct(ref Dictionary<string, byte> decimallCount, string Path, string fileName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable dt = null;
                sd = new SqlData(connString);
                // Single quotes in fileName are doubled so the name stays inside the
                // Object_Id('...') literal: a'b becomes a''b. A null name formats as empty.
                string sqlString = string.Format("USE RALVIRIA;Select * FROM SysColumns Where id=Object_Id('{0}')", fileName == null ? null : fileName.Replace("'", "''"));
                dt = sd.ExecuteTSqlDataTable(sqlString);
                // decimallCount is handed back as a new empty dictionary. This method writes only
                // names and lengths, not decimal places.
                decimallCount = new Dictionary<string, byte>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string fieldName = "";
                    XmlNode fieldNode = xmlDoc.CreateNode(XmlNodeType.Element, "Field", "");
                    XmlNode pointListNode = null;
                    // AddPointNode is relied on to set pointListNode, which then receives the
                    // Length point. The Field node itself gets the name attribute.
                    VFXmlCommand.AddPointNode(ref fieldNode, ref xmlDoc, ref pointListNode, "Field");
                    GetFieldName(dt.Rows[i]["name"].ToString(), ref fieldNode, ref xmlDoc, ref fieldName);
                    // The Length point uses the upper-cased name in its description and GridCode.
                    // The Field's name attribute keeps the server's spelling.
                    GetFieldLenghtStruct(dt.Rows[i]["length"].ToString(), ref pointListNode, ref xmlDoc,fileName, fieldName.ToUpper());
                    parentNode.AppendChild(fieldNode);
                }
                dt.Dispose();
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 读取DBF表头结构信息
        /// </summary>
        public static void GetFieldStruct(string Path, string fileName, ref List<FieldStruct> fldList)
        {
            try
            {
                DataTable dt = new DataTable();
                // The recordset is opened only to learn how many field descriptors to read from
                // the header.
                FileData.OpenFileRecordset(Path, "SELECT * FROM " + fileName, ref dt);
                FileStream bkyfile = File.Open(Path + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                fldList = new List<FieldStruct>();
                // A failure while reading descriptors is swallowed and keeps the fields read so
                // far. The finally block still closes the file and disposes dt.
                try
                {
                    byte[] b;
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        FieldStruct fldStruct = new FieldStruct();
                        // Field descriptors are 32 bytes each and start right after the 32-byte
                        // file header. Field i is therefore read at offset 32*(i+1): the first at
                        // 32, the third at 96.
                        bkyfile.Seek(32 * (i + 1), SeekOrigin.Begin);
                        b = new byte[32];
                        bkyfile.Read(b, 0, 32);
                        // Bytes 0 to 10 hold the NUL-padded name. Byte 11 goes to fldType, 16 to
                        // fldLength, 17 to fldDecimall and 18 to fldIsNull, each as the byte's
                        // decimal text, so a type byte of 'N' is stored as "78".
                        GetFieldName(new byte[]{b[0],b[1],b[2],b[3],b[4],b[5],b[6],b[7],b[8],b[9],b[10]}, ref fldStruct.fldName);
                        fldStruct.fldType = b[11].ToString();
                        fldStruct.fldIsNull = b[18].ToString();
                        fldStruct.fldLength = b[16].ToString();
                        fldStruct.fldDecimall = b[17].ToString();
                        fldList.Add(fldStruct);
                    }
                }
                catch { }
                finally { bkyfile.Close(); dt.Dispose(); }
            }
            catch
            {
                // If the recordset or the file cannot be opened at all, the caller gets an empty
                // list instead of an exception.
                fldList = new List<FieldStruct>();
            }
        }
        /// <summary>
        /// 读取自由表(MSSQLServer数据表 BKY库) 索引信息
        /// </summary>
        public static void GetFreeIndexStruct(string Path, string fileName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // The index file is the table name with its last extension replaced: orders.dbf in
            // Path gives Path + "orders.cdx". fileName must contain a dot, because LastIndexOf
            // returning -1 makes Substring throw.
            string indexFilePath = Path + fileName.Substring(0, fileName.LastIndexOf(".")) + ".cdx";
            VFIndex vfi = new VFIndex();
            vfi.GetIndexStruct(indexFilePath, ref parentNode, ref xmlDoc, "");
        }
        #endregion
    }
}
