/*
 * Describes a table file as XML: its field layout read straight from the file's bytes, its rows,
 * and its index file. The file is read as a 32-byte header followed by one 32-byte field record
 * per column, where byte 11 is the type letter, 16 the length, 17 the decimal count and 18 a flag
 * byte. GetTableStruct fills existing Field nodes through the private GetFieldStruct, which also
 * builds a field-to-decimals dictionary that GetTableRecordset uses to format numbers and build
 * per-row SELECT conditions. GetFreeFieldStruct creates Field nodes itself; the public
 * GetFieldStruct returns raw byte values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Xml;
using System.IO;
using VFProgram.Command;
using VFProgram.Index;

namespace VFProgram.Table
{
    class VFTable
    {
        #region 数据表结构、记录集

        /// <summary>
        /// 获取字段名称
        /// </summary>
        /// <param name="nameByte">字段结构数据中属于字段名的数据</param>
        /// <param name="parentNode">Xml结构中属于该字段的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="fieldName">引用返回：获取到的字段名称</param>
        static void GetFieldName(byte[] nameByte, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref  string fieldName)
        {
            fieldName = "";

            // Bytes 0 to 10 of a field record hold the name padded with NUL; decoding with the
            // system default code page and removing every NUL turns "NAME" plus seven NULs into
            // "NAME".
            fieldName = Encoding.Default.GetString(nameByte);
            fieldName = fieldName.Replace("\0", "");

            // The name also becomes the Field node's name attribute, which the private
            // GetFieldStruct reads back to label each field.
            XmlAttribute nameAttr = xmlDoc.CreateAttribute("name");
            nameAttr.Value = fieldName;
            parentNode.Attributes.Append(nameAttr);
        }

        /// <summary>
        /// 获取字段名称
        /// </summary>
        /// <param name="nameByte">字段结构数据中属于字段名的数据</param>
        /// <param name="fieldName">引用返回：获取到的字段名称</param>
        static void GetFieldName(byte[] nameByte, ref string fieldName)
        {
            fieldName = "";

            // Same decoding without touching XML, for callers that only need the text.
            fieldName = Encoding.Default.GetString(nameByte);
            fieldName = fieldName.Replace("\0", "");
        }

        /// <summary>
        /// 获取字段类型和是否允许为空
        /// </summary>
        /// <param name="typeByte">字段结构数据中属于字段类型的数据</param>
        /// <param name="binnaryByte">字段结构数据中属于是否允许为空和是否是二进制的数据</param>
        /// <param name="parentNode">Xml结构中属于该字段的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="readDecimall">引用返回：是否要继续读取小数位数数值</param>
        /// <param name="fileName">数据表文件名</param>
        /// <param name="fieldName">字段名称</param>
        static void GetFieldTypeStruct(byte typeByte, byte binnaryByte, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref bool readDecimall, string fileName, string fieldName)
        {
            XmlNode nameNode = xmlDoc.CreateNode(XmlNodeType.Element, "Name", "");
            XmlAttribute nameAttr1 = xmlDoc.CreateAttribute("value");
            nameAttr1.Value = fieldName;
            nameNode.Attributes.Append(nameAttr1);
            XmlAttribute nameAttr2 = xmlDoc.CreateAttribute("des");
            nameAttr2.Value = "字段 " + fieldName + " 的名称";
            nameNode.Attributes.Append(nameAttr2);
            XmlAttribute nameAttr3 = xmlDoc.CreateAttribute("GridCode");
            nameAttr3.Value = "FIELD FileName=" + fileName + "|FldName=" + fieldName + "." + fieldName;
            nameNode.Attributes.Append(nameAttr3);
            parentNode.AppendChild(nameNode);

            // The type is one ASCII letter; the raw byte is still used below, since the Type
            // GridCode records its number.
            string fldType = Encoding.ASCII.GetString(new byte[] { typeByte });

            string fldTypeStr = "";//字段类型
            string noNull = "";//是否可为空
            string isBinnary = "";//是否二进制

            // Only flag values 2, 4 and 6 are recognised: 2 means nullable, 4 binary, 6 both; 0 or
            // any other value leaves the field not nullable and not binary. Resetting readDecimall
            // here means the caller's variable reflects only this field's type.
            noNull = "不可为空";
            readDecimall = false;
            if (binnaryByte == 2)
            {
                noNull = "可以为空";
            }
            if (binnaryByte == 4)
            {
                isBinnary = "二进制";
            }
            if (binnaryByte == 6)
            {
                noNull = "可以为空";
                isBinnary = "二进制";
            }

            // Y, N, F and B ask the caller to read the decimal count; a letter not listed leaves
            // fldTypeStr empty, and then no Type node is written.
            switch (fldType)
            {
                case "C":
                    fldTypeStr = "字符型";
                    break;
                case "Y":
                    fldTypeStr = "货币型";
                    readDecimall = true;
                    break;
                case "N":
                    fldTypeStr = "数值型";
                    readDecimall = true;
                    break;
                case "F":
                    fldTypeStr = "浮点型";
                    readDecimall = true;
                    break;
                case "D":
                    fldTypeStr = "日期型";
                    break;
                case "T":
                    fldTypeStr = "日期时间型";
                    break;
                case "B":
                    fldTypeStr = "双精度型";
                    readDecimall = true;
                    break;
                case "I":
                    fldTypeStr = "整型";
                    break;
                case "L":
                    fldTypeStr = "逻辑型";
                    break;
                case "M":
                    fldTypeStr = "备注型";
                    break;
                case "G":
                    fldTypeStr = "通用型";
                    break;
                case "P":
                    fldTypeStr = "图片型";
                    break;
            }

            if (!fldTypeStr.Equals(""))
            {
                XmlNode typeNode = xmlDoc.CreateNode(XmlNodeType.Element, "Type", "");

                XmlAttribute typeAttr1 = xmlDoc.CreateAttribute("value");
                typeAttr1.Value = fldTypeStr;
                typeNode.Attributes.Append(typeAttr1);

                XmlAttribute typeAttr2 = xmlDoc.CreateAttribute("des");
                typeAttr2.Value = "字段 " + fieldName + " 的类型";
                // The binary marker is added only for C and M fields, so a binary flag on other
                // types does not show; a non-binary C field gets a trailing space.
                typeAttr2.Value += fldType == "C" || fldType == "M" ? " " + isBinnary : "";
                typeNode.Attributes.Append(typeAttr2);

                XmlAttribute typeAttr3 = xmlDoc.CreateAttribute("GridCode");
                // The expected value is the numeric byte, not the letter: a C field gives ".67"
                // and an N field ".78".
                typeAttr3.Value = "FIELD FileName=" + fileName + "|FldType=" + fieldName + "." + typeByte.ToString();
                typeNode.Attributes.Append(typeAttr3);

                parentNode.AppendChild(typeNode);
            }


            XmlNode nullNode = xmlDoc.CreateNode(XmlNodeType.Element, "IsNull", "");

            XmlAttribute nullAttr1 = xmlDoc.CreateAttribute("value");
            nullAttr1.Value = noNull;
            nullNode.Attributes.Append(nullAttr1);

            XmlAttribute nullAttr2 = xmlDoc.CreateAttribute("des");
            nullAttr2.Value = "字段 " + fieldName + " 是否允许空";
            nullNode.Attributes.Append(nullAttr2);

            XmlAttribute nullAttr3 = xmlDoc.CreateAttribute("GridCode");
            // A nullable field (flag 2 or 6) gets the suffix "6OR2"; every other field, including
            // a binary-only one, gets "4".
            if (!noNull.Equals("不可为空"))
            {
                nullAttr3.Value = "FIELD FileName=" + fileName + "|FldIsNull=" + fieldName + ".6OR2";
            }
            else
            {
                nullAttr3.Value = "FIELD FileName=" + fileName + "|FldIsNull=" + fieldName + ".4";
            }
            nullNode.Attributes.Append(nullAttr3);
            parentNode.AppendChild(nullNode);

        }

        /// <summary>
        /// 获取字段长度
        /// </summary>
        /// <param name="lengthByte">字段结构数据中属于字段长度的数据</param>
        /// <param name="parentNode">Xml结构中属于该字段的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="fileName">数据表文件名</param>
        /// <param name="fieldName">字段名称</param>
        static void GetFieldLenghtStruct(byte lengthByte, ref XmlNode parentNode, ref XmlDocument xmlDoc, string fileName, string fieldName)
        {
            XmlNode lenghtNode = xmlDoc.CreateNode(XmlNodeType.Element, "Length", "");
            XmlAttribute lenghtAttr1 = xmlDoc.CreateAttribute("value");
            // Length is the raw byte from offset 16 as decimal text, so a 10-wide field gives
            // value "10" and GridCode ending "|FldLength=NAME.10"; a single byte caps it at 255.
            lenghtAttr1.Value = lengthByte.ToString();
            lenghtNode.Attributes.Append(lenghtAttr1);
            XmlAttribute lenghtAttr2 = xmlDoc.CreateAttribute("des");
            lenghtAttr2.Value = "字段 " + fieldName + " 长度";
            lenghtNode.Attributes.Append(lenghtAttr2);
            XmlAttribute lenghtAttr3 = xmlDoc.CreateAttribute("GridCode");
            lenghtAttr3.Value = "FIELD FileName=" + fileName + "|FldLength=" + fieldName + "." + lengthByte.ToString();
            lenghtNode.Attributes.Append(lenghtAttr3);
            parentNode.AppendChild(lenghtNode);
        }

        /// <summary>
        /// 获取字段小数位数
        /// </summary>
        /// <param name="decimallByte">字段结构数据中属于字段小数位数的数据</param>
        /// <param name="parentNode">Xml结构中属于该字段的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="fileName">数据表文件名</param>
        /// <param name="fieldName">字段名称</param>
        static void GetFieldDecimallStruct(byte decimallByte, ref XmlNode parentNode, ref XmlDocument xmlDoc, string fileName, string fieldName)
        {
            XmlNode decimallNode = xmlDoc.CreateNode(XmlNodeType.Element, "Decimall", "");
            XmlAttribute decimallAttr1 = xmlDoc.CreateAttribute("value");
            // Written only for Y, N, F and B fields; a byte of 2 gives value "2" and GridCode
            // ending "|FldDecimall=PRICE.2".
            decimallAttr1.Value = decimallByte.ToString();
            decimallNode.Attributes.Append(decimallAttr1);
            XmlAttribute decimallAttr2 = xmlDoc.CreateAttribute("des");
            decimallAttr2.Value = "字段 " + fieldName + " 小数位数";
            decimallNode.Attributes.Append(decimallAttr2);
            XmlAttribute decimallAttr3 = xmlDoc.CreateAttribute("GridCode");
            decimallAttr3.Value = "FIELD FileName=" + fileName + "|FldDecimall=" + fieldName + "." + decimallByte.ToString();
            decimallNode.Attributes.Append(decimallAttr3);
            parentNode.AppendChild(decimallNode);
        }

        /// <summary>
        /// 获取字段详细结构
        /// </summary>
        /// <param name="decimallCount">引用返回：字段小数点位数字典</param>
        /// <param name="Path">路径</param>
        /// <param name="fileName">数据表文件名</param>
        /// <param name="parentNode">Xml结构中属于字段集合的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="fieldCount">字段总数</param>
        static void GetFieldStruct(ref Dictionary<string, byte> decimallCount, string Path, string fileName, ref XmlNode parentNode, ref XmlDocument xmlDoc, int fieldCount)
        {
            try
            {
                // Path and fileName are joined with no separator, so Path must end with one. The
                // file is opened read-only with ReadWrite sharing, so a table another handle holds
                // open for writing can still be read.
                FileStream vfpFile = File.Open(Path + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                int n = 1;
                // The dictionary passed in is replaced, so the caller gets only this table's
                // entries.
                decimallCount = new Dictionary<string, byte>();
                // The n-th Field child of parentNode is paired with the n-th field record in the
                // file, so Field nodes must already exist in the file's column order, each with a
                // name attribute and a PointList child; other children are skipped without
                // advancing n.
                for (int i = 0; i <= parentNode.ChildNodes.Count - 1; i++)
                {
                    if (parentNode.ChildNodes[i].Name.Equals("Field"))
                    {
                        XmlNode pointNode = parentNode.ChildNodes[i].SelectSingleNode("PointList");

                        // Record n starts at byte 32*n: the first field at 32, the third at 96.
                        vfpFile.Seek(32 * n, SeekOrigin.Begin);
                        byte[] dataFld = new byte[32];
                        vfpFile.Read(dataFld, 0, 32);

                        bool readDecimall = false;

                        // The name passed on is upper-cased from the Field node's name attribute,
                        // so every GridCode and dictionary key uses upper case.
                        GetFieldTypeStruct(dataFld[11], dataFld[18], ref pointNode, ref xmlDoc, ref readDecimall, fileName, parentNode.ChildNodes[i].Attributes["name"].Value.ToUpper());

                        GetFieldLenghtStruct(dataFld[16], ref pointNode, ref xmlDoc, fileName, parentNode.ChildNodes[i].Attributes["name"].Value.ToUpper());

                        if (readDecimall)
                        {
                            GetFieldDecimallStruct(dataFld[17], ref pointNode, ref xmlDoc, fileName, parentNode.ChildNodes[i].Attributes["name"].Value.ToUpper());
                            // Keys are upper-cased names; two numeric fields whose names differ
                            // only in case would make Add throw, and the catch rethrows it.
                            decimallCount.Add(parentNode.ChildNodes[i].Attributes["name"].Value.ToUpper(), dataFld[17]);
                        }

                        ((XmlElement)parentNode.ChildNodes[i].SelectSingleNode("PointList")).InnerXml = pointNode.InnerXml;

                        n++;
                    }
                }

                vfpFile.Close();
                vfpFile.Dispose();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 判断已经填加的列是否存在
        /// </summary>
        /// <param name="dcc">已添加列的集合</param>
        /// <param name="columnName">列名</param>
        /// <returns>bool型的，true:是新添加的列，false:添加的列已经存在</returns>
        static bool IsNewTableColumn(DataColumnCollection dcc, string columnName)
        {
            bool result = true;

            foreach (DataColumn dc in dcc)
            {
                // The comparison ignores case, so "Name" matches an existing "NAME"; an empty
                // collection returns true.
                if (!dc.ColumnName.ToUpper().Equals(columnName.ToUpper()))
                {
                    //返回结果为true则表明，当前表中不存在该列，则该列是新列
                    continue;
                }
                else
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 判断新添加到table中的row是否存在
        /// </summary>
        /// <param name="drc">已添加行的集合</param>
        /// <param name="rItemArray">新添加行所有字段值</param>
        /// <returns>返回result，true:是新添加的行，false:添加的行已经存在</returns>
        static bool IsNewTableRow(DataRowCollection drc, object[] rItemArray, ref int rowNumber)
        {
            bool result = false;
            rowNumber = -1;

            foreach (DataRow dr in drc)
            {
                if (dr.ItemArray.Equals(rItemArray))
                {
                    result = true;
                }

                rowNumber = drc.IndexOf(dr);
                break;
            }

            return result;
        }

        /// <summary>
        /// 获取数据表记录节点数据
        /// </summary>
        /// <param name="decimallCount">字段小数点位数字典</param>
        /// <param name="connString">数据表位置</param>
        /// <param name="dbfPath">dbf完整路径+文件名</param>
        /// <param name="parentNode">Xml结构中属于该节点的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="dt">包含数据表记录的datatable</param>
        public static void GetTableRecordset(Dictionary<string, byte> decimallCount, string connString, string dbfPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref DataTable dt)
        {
            // Builds a Recordset node with a ColumnList of every column, each marked
            // isNew="false", and a RowList with one Row per data row. Each Row carries a
            // pipe-terminated value string for display and a GridCode holding a SELECT over
            // dbfPath whose WHERE clause is built from that row's values.
            XmlNode rsNode = xmlDoc.CreateNode(XmlNodeType.Element, "Recordset", "");

            #region 字段
            XmlNode columnListNode = xmlDoc.CreateNode(XmlNodeType.Element, "ColumnList", "");
            foreach (DataColumn dc in dt.Columns)
            {
                XmlNode columnNode = xmlDoc.CreateNode(XmlNodeType.Element, "Column", "");
                XmlAttribute attr = xmlDoc.CreateAttribute("name");
                attr.Value = dc.ColumnName;
                columnNode.Attributes.Append(attr);

                attr = xmlDoc.CreateAttribute("isNew");
                attr.Value = "false";
                columnNode.Attributes.Append(attr);

                columnListNode.AppendChild(columnNode);
            }
            rsNode.AppendChild(columnListNode);
            #endregion

            #region 记录集
            XmlNode rowListNode = xmlDoc.CreateNode(XmlNodeType.Element, "RowList", "");
            foreach (DataRow dr in dt.Rows)
            {
                XmlNode rowNode = xmlDoc.CreateNode(XmlNodeType.Element, "Row", "");

                string rowValue = "";
                string whereValue = "SELECT * FROM " + dbfPath + " WHERE ";

                foreach (DataColumn dc in dt.Columns)
                {
                    // A null becomes ".NULL." for display and ISNULL(col) in the condition;
                    // continue skips the switch, so no type-specific conversion runs on DBNull.
                    if (dr[dc.ColumnName] == DBNull.Value)
                    {
                        rowValue += ".NULL.|";
                        whereValue += "ISNULL(" + dc.ColumnName + ") AND ";
                        continue;
                    }

                    // Column types outside these cases add nothing to either string, so the value
                    // list then has fewer entries than ColumnList.
                    switch (dc.DataType.Name)
                    {
                        case "String":
                            rowValue += dr[dc.ColumnName].ToString().Trim() + "|";
                            // Strings are trimmed and matched as a case-insensitive substring
                            // inside [ ] delimiters: " abc " shows "abc" and adds UPPER(NAME) LIKE
                            // [%ABC%].
                            whereValue += "UPPER(" + dc.ColumnName + ") LIKE [%" + dr[dc.ColumnName].ToString().Trim().ToUpper() + "%] AND ";
                            break;
                        case "Decimal":
                        case "Double":
                        case "Int32":
                            // Numbers with a known decimal count are formatted to that many places
                            // and compared after ROUND. For example, 3.14159 with 2 decimals gives
                            // "3.14" and ROUND(col,2)=3.14. The value passes through double, so
                            // very large or very precise values can lose digits.
                            if (decimallCount != null)
                            {
                                if (decimallCount.ContainsKey(dc.ColumnName.ToUpper()))
                                {
                                    rowValue += double.Parse(dr[dc.ColumnName].ToString()).ToString("F" + decimallCount[dc.ColumnName.ToUpper()]) + "|";
                                    whereValue += "ROUND(" + dc.ColumnName + "," + decimallCount[dc.ColumnName.ToUpper()] + ")="
                                        + double.Parse(dr[dc.ColumnName].ToString()).ToString("F" + decimallCount[dc.ColumnName.ToUpper()])
                                        + " AND ";
                                    break;
                                }
                            }

                            // Without a dictionary entry the value is printed as is: AGE holding
                            // 30 gives "30|" and AGE=30.
                            rowValue += dr[dc.ColumnName].ToString() + "|";
                            whereValue += dc.ColumnName + "=" + dr[dc.ColumnName] + " AND ";
                            break;
                        case "Boolean":
                            rowValue += dr[dc.ColumnName].ToString() + "|";
                            // The literal comes from the first letter of the text: True gives .T.
                            // and False gives .F..
                            whereValue += dc.ColumnName + "=." + dr[dc.ColumnName].ToString().Substring(0, 1) + ". AND ";
                            break;
                        case "Byte[]":
                            // Byte[] columns show a placeholder and add no condition, so rows that
                            // differ only in such a column get the same WHERE clause.
                            rowValue += "{通用型字段值}|";
                            break;
                        case "DateTime":
                            try
                            {
                                // If the cast or format fails, the default string form is used for
                                // display. The condition uses the same form, culture-free, inside {^ }.
                                rowValue += ((DateTime)dr[dc.ColumnName]).ToString("yyyy/MM/dd HH:mm:ss") + "|";
                            }
                            catch
                            {
                                rowValue += dr[dc.ColumnName].ToString() + "|";
                            }
                            whereValue += dc.ColumnName + "={^" + ((DateTime)dr[dc.ColumnName]).ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "} AND ";
                            break;
                    }
                }

                XmlAttribute rowAttr1 = xmlDoc.CreateAttribute("value");
                rowAttr1.Value = rowValue;
                rowNode.Attributes.Append(rowAttr1);

                XmlAttribute rowAttr2 = xmlDoc.CreateAttribute("rowState");
                rowAttr2.Value = "0";
                rowNode.Attributes.Append(rowAttr2);

                XmlAttribute rowAttr3 = xmlDoc.CreateAttribute("GridCode");
                // Cutting five characters drops the final " AND "; with connString set, the text
                // becomes "connString=<conn>@@SELECT ...".
                rowAttr3.Value = whereValue.Substring(0, whereValue.Length - 5);

                if (connString != "")
                {
                    rowAttr3.Value = "connString=" + connString + "@@" + rowAttr3.Value;
                }

                rowNode.Attributes.Append(rowAttr3);

                rowListNode.AppendChild(rowNode);
            }
            rsNode.AppendChild(rowListNode);
            #endregion

            ((XmlElement)parentNode.SelectSingleNode("PointList")).AppendChild(rsNode);
        }

        /// <summary>
        /// 获取数据表的结构以及记录集
        /// </summary>
        /// <param name="desFolderPath">数据表所存在的同级目录</param>
        /// <param name="srcFolderPath">数据表所在用户目录</param>
        /// <param name="dbfPath">dbf文件名</param>
        /// <param name="parentNode">Xml结构中属于该节点的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        /// <param name="hasFileList">数据表所在同级目录中所有的文件路径+文件名的集合</param>
        public static void GetTableStruct(string desFolderPath, string srcFolderPath, string dbfPath
            , ref XmlNode parentNode, ref XmlDocument xmlDoc
            , ref List<string> hasFileList)
        {
            try
            {
                DataTable dt = new DataTable();
                // The upper-cased full path is recorded before the table is opened, so it stays in
                // hasFileList even if opening fails and the exception reaches the caller.
                hasFileList.Add((desFolderPath + dbfPath).ToUpper());

                Dictionary<string, byte> decimallCount = new Dictionary<string, byte>();

                // desFolderPath is both the folder for the query and, joined with no separator,
                // the file path read later, so it must end with a separator.
                FileData.OpenFileRecordset(desFolderPath, "SELECT * FROM " + dbfPath, ref dt);

                #region 字段和字段详细结构
                // Field structure runs first because it fills decimallCount, which the recordset
                // step needs to format numbers and build ROUND conditions; with an empty
                // dictionary numbers would be printed unrounded.
                GetFieldStruct(ref decimallCount, desFolderPath, dbfPath, ref parentNode, ref xmlDoc, dt.Columns.Count);
                #endregion

                #region 记录集

                // An empty connString leaves each GridCode as a bare SELECT.
                GetTableRecordset(decimallCount, "", dbfPath, ref parentNode, ref xmlDoc, ref dt);

                #endregion

                dt.Dispose();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 获取没有数据的数据表表头字段详细结构
        /// </summary>
        /// <param name="decimallCount">引用返回：字段小数点位数字典</param>
        /// <param name="Path">路径</param>
        /// <param name="fileName">数据表文件名</param>
        /// <param name="parentNode">Xml结构中属于字段集合的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        public static void GetFreeFieldStruct(ref Dictionary<string, byte> decimallCount, string Path, string fileName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                // dt starts null and serves only for its column count, so the call must assign it;
                // the number of field records read equals the number of result columns.
                DataTable dt = null;

                FileData.OpenFileRecordset(Path, "SELECT * FROM " + fileName, ref dt);

                FileStream vfpFile = File.Open(Path + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                //获取字段的个数
                decimallCount = new Dictionary<string, byte>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    string fldName = "";
                    // Unlike GetTableStruct, this method creates each Field node itself, names it
                    // from the record's first eleven bytes, and appends it to parentNode after its
                    // point node is filled.
                    XmlNode fieldNode = xmlDoc.CreateNode(XmlNodeType.Element, "Field", "");
                    XmlNode pointNode = null;
                    VFXmlCommand.AddPointNode(ref fieldNode, ref xmlDoc, ref pointNode, "Field");

                    vfpFile.Seek(32 * (i + 1), SeekOrigin.Begin);
                    byte[] dataFld = new byte[32];
                    vfpFile.Read(dataFld, 0, 32);

                    GetFieldName(new byte[] { dataFld[0], dataFld[1], dataFld[2], dataFld[3], dataFld[4], dataFld[5], dataFld[6], dataFld[7], dataFld[8], dataFld[9], dataFld[10] }, ref fieldNode, ref xmlDoc, ref fldName);

                    bool readDecimall = false;
                   
                    GetFieldTypeStruct(dataFld[11], dataFld[18], ref pointNode, ref xmlDoc, ref readDecimall, fileName, fldName.ToUpper());

                    GetFieldLenghtStruct(dataFld[16], ref pointNode, ref xmlDoc, fileName, fldName.ToUpper());

                    if (readDecimall)
                    {
                        GetFieldDecimallStruct(dataFld[17], ref pointNode, ref xmlDoc, fileName, fldName.ToUpper());
                        // As in the private GetFieldStruct, upper-cased names are the dictionary
                        // keys that GetTableRecordset looks up.
                        decimallCount.Add(fldName.ToUpper(), dataFld[17]);
                    }

                    parentNode.AppendChild(fieldNode);
                }

                vfpFile.Close();
                vfpFile.Dispose();

                dt.Dispose();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 获取字段详细结构
        /// </summary>
        /// <param name="Path">路径</param>
        /// <param name="fileName">数据表文件名</param>
        /// <param name="fldList">引用返回：属性列表</param>
        public static void GetFieldStruct(string Path, string fileName, ref List<FieldStruct> fldList)
        {
            try
            {
                DataTable dt = new DataTable();

                FileData.OpenFileRecordset(Path, "SELECT * FROM " + fileName, ref dt);

                FileStream vfpFile = File.Open(Path + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                // The list is replaced, never appended to.
                fldList = new List<FieldStruct>();

                //获取字段的个数
                try
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        FieldStruct fld = new FieldStruct();
                        vfpFile.Seek(32 * (i + 1), SeekOrigin.Begin);
                        byte[] dataFld = new byte[32];
                        vfpFile.Read(dataFld, 0, 32);

                        GetFieldName(new byte[] { dataFld[0], dataFld[1], dataFld[2], dataFld[3], dataFld[4], dataFld[5], dataFld[6], dataFld[7], dataFld[8], dataFld[9], dataFld[10] }, ref fld.fldName);

                        // Values are kept as raw byte numbers, not decoded: type C becomes "67",
                        // nullable flag 2 becomes "2", length 10 becomes "10".
                        fld.fldType = dataFld[11].ToString();
                        fld.fldIsNull = dataFld[18].ToString();
                        fld.fldLength = dataFld[16].ToString();
                        fld.fldDecimall = dataFld[17].ToString();

                        fldList.Add(fld);
                    }
                }
                catch{}
                finally
                {
                    vfpFile.Close();
                    dt.Dispose();
                }
            }
            catch
            {
                // A failure before the loop, such as opening the table or the file, yields an
                // empty list rather than an exception.
                fldList = new List<FieldStruct>();
            }
        }

        /// <summary>
        /// 获取数据表的索引结构
        /// </summary>
        /// <param name="Path">路径</param>
        /// <param name="fileName">数据表文件名</param>
        /// <param name="parentNode">Xml结构中属于索引集合的父级节点</param>
        /// <param name="xmlDoc">Xml结构对象</param>
        public static void GetFreeIndexStruct(string Path, string fileName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            // The index file shares the table's folder and base name: STUDENT.DBF becomes Path +
            // "STUDENT.cdx"; fileName must contain a dot or Substring throws.
            string cdxPath = Path + fileName.Substring(0, fileName.LastIndexOf(".")) + ".cdx";
            VFIndex vfIndex = new VFIndex();
            vfIndex.GetIndexStruct(cdxPath, ref parentNode, ref xmlDoc, "");
        }

        #endregion
    }
}
