/*
 * Builds the XML description of one Visual FoxPro database container by querying the container
 * file through FileData. GetDatabaseStruct first adds the container's PointList with a file-exists
 * check. It then adds one Table element per table, carrying an existence check in that PointList
 * plus the table's properties, index, fields and file structure. LocalView elements with their
 * records follow, then Relation elements with their integrity rules. DBCProperty decodes each
 * row's property blob, and its GridCode queries pick the object by upper-cased name.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Xml;

using VFProgram.Table;
using VFProgram.Index;

namespace VFProgram.Database
{
    /// <summary>
    /// 读取VFP数据库结构
    /// </summary>
    internal class VFDatabase
    {
        /// <summary>
        /// 检查对象名称是否符合VFP命名规则
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string CheckObjectName(string name)
        {
            // Accepts letters (char.IsLetter, so not only ASCII), underscores and, after the first
            // character, digits; anything else throws InvalidOperationException. order_2 passes,
            // 2order and my table throw, and an empty name is returned as is. Object names placed
            // into generated query text pass through here first, so one such name stops the whole
            // build.
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (!(char.IsLetter(c) || c == '_' || (i > 0 && char.IsDigit(c))))
                {
                    throw new InvalidOperationException("Invalid object name: " + name);
                }
            }
            return name;
        }
        /// <summary>
        /// Database表中得到表中的Field
        /// </summary>
        /// <param name="desFolderPath"></param>
        /// <param name="dbcPath"></param>
        /// <param name="ParentID"></param>
        /// <param name="TableFileName"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        private static void GetDatabaseTableFieldStruct(string desFolderPath, string dbcPath, string parentID, string tableFileName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable FieldRecordset = new DataTable();
                // Field rows are children of the table row: their Parentid equals the table's
                // Objectid, passed in as parentID. Because FileData turns DELETED OFF, !DELETED()
                // is needed here to skip deleted rows.
                string sqlFileds = "SELECT * FROM " + dbcPath + " WHERE Parentid=" + parentID + " and !DELETED() and Objecttype='Field'";
                VFProgram.Command.FileData.OpenFileRecordset(desFolderPath, sqlFileds, ref FieldRecordset);
                foreach (DataRow dr in FieldRecordset.Rows)
                {
                    XmlNode xnField = xmlDoc.CreateNode(XmlNodeType.Element, "Field", "");
                    XmlAttribute xaField = xmlDoc.CreateAttribute("name");
                    xaField.Value = dr["Objectname"].ToString().Trim();
                    xnField.Attributes.Append(xaField);

                    // Property is cast straight to a byte array, which DBCProperty scans for field
                    // property codes.
                    Byte[] pA = (Byte[])dr["Property"];
                    XmlNode tesPNode= null;
                    // AddPointNode creates the field's PointList and returns it in tesPNode, which
                    // then receives the decoded properties.
                    VFProgram.Command.VFXmlCommand.AddPointNode(ref xnField, ref xmlDoc, ref tesPNode, "Field");

                    // The field check query is tied to this field and its table by name, as a
                    // student's container numbers its objects in its own order.
                    DBCProperty dbcp = new DBCProperty(dbcPath," WHERE Objecttype='Field' and UPPER(Objectname)='" + CheckObjectName(dr["Objectname"].ToString().Trim()).ToUpper() + "' and Parentid IN (SELECT Objectid FROM " + dbcPath + " WHERE Objecttype='Table' and UPPER(Objectname)='" + CheckObjectName(tableFileName).ToUpper() + "') ");
                    dbcp.GetDatabasePropertyStruct(ref pA, PropertyObjectEnum.PTY_Field, ref tesPNode, ref xmlDoc);

                    parentNode.AppendChild(xnField);
                }
                FieldRecordset.Dispose();
            }
            catch (Exception err)
            {
                // Failures go on to the caller; nothing is recovered here.
                throw err;
            }
        }


        /// <summary>
        /// 从Database表中得到是表格式
        /// </summary>
        /// <param name="desFolderPath"></param>
        /// <param name="srcFolderPath"></param>
        /// <param name="dbcPath"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="hasFileList"></param>
        private static void GetDatabaseTableStruct(string desFolderPath, string srcFolderPath, string dbcName, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            DataTable dtTable = new DataTable();
            // Tables are the non-deleted rows of type Table with Parentid 1, ordered by name, so
            // Table elements come out sorted by Objectname.
            string sqlFileds = "SELECT * FROM " + dbcName + " WHERE Parentid=1 and Objecttype='Table' and !DELETED() order by Objectname";
            VFProgram.Command.FileData.OpenFileRecordset(desFolderPath, sqlFileds, ref dtTable);
            foreach (DataRow dr in dtTable.Rows)
            {
                XmlNode xn = xmlDoc.CreateNode(XmlNodeType.Element, "Table", "");


                XmlAttribute xa = xmlDoc.CreateAttribute("name");
                xa.Value = dr["Objectname"].ToString().Trim();
                xn.Attributes.Append(xa);

                XmlNode xnExists = xmlDoc.CreateNode(XmlNodeType.Element, "Exists", "");
                xa = xmlDoc.CreateAttribute("value");
                xa.Value = dr["Objectname"].ToString().Trim();
                xnExists.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("des");
                xa.Value = "表是否包含在数据库中";
                xnExists.Attributes.Append(xa);
                xa = xmlDoc.CreateAttribute("GridCode");
                // The Exists check's GridCode selects the table's own row by upper-cased name.
                xa.Value = "SELECT Objectname FROM " + dbcName + " WHERE Parentid=1 and Objecttype='Table' AND UPPER(Objectname)='" + CheckObjectName(dr["Objectname"].ToString().Trim()).ToUpper() + "' ";
                xnExists.Attributes.Append(xa);
                // The Exists check goes into the container's PointList, not the table's.
                // GetDatabasePointList must already have added that PointList; otherwise
                // SelectSingleNode returns null and the append throws.
                parentNode.SelectSingleNode("PointList").AppendChild(xnExists);


                Byte[] pA = (Byte[])dr["Property"];

                XmlNode tesPNode = null;
                // The table's PointList starts with a FileExists check on name.dbf, then receives
                // the decoded table properties.
                VFProgram.Command.VFXmlCommand.AddPointNode(ref xn, ref xmlDoc, ref tesPNode, "Table");
                VFProgram.Command.VFXmlCommand.AddFileExistsPoint(ref tesPNode, ref xmlDoc, dr["Objectname"].ToString().Trim() + ".dbf");

                DBCProperty dbcp = new DBCProperty(dbcName," WHERE Objecttype='Table' and Parentid=1 AND UPPER(Objectname)='"+CheckObjectName(dr["Objectname"].ToString().Trim()).ToUpper()+"' ");
                dbcp.GetDatabasePropertyStruct(ref pA, PropertyObjectEnum.PTY_Table, ref tesPNode, ref xmlDoc);

                #region  得到索引结构
                string exprIndexSql = "";
                XmlNode xaTmpIndex = null;
                // Finds the first PRIMARYKEY node among the decoded properties, keeps its value as
                // the index expression text, and detaches it from the PointList before the index
                // is read.
                foreach (XmlNode xnTmpIndex in tesPNode.ChildNodes)
                {
                    if (xnTmpIndex.Name.Equals("PRIMARYKEY"))
                    {
                        exprIndexSql = xnTmpIndex.Attributes["value"].Value;
                        xaTmpIndex = xnTmpIndex;
                        break;
                    }
                }
                if (xaTmpIndex != null)
                {
                    tesPNode.RemoveChild(xaTmpIndex);
                }
                //添加索引节点
                xaTmpIndex = tesPNode.SelectSingleNode("PATH");
                // The .cdx path is desFolderPath joined directly to the PATH value with its
                // extension swapped: out\ and orders.dbf give out\orders.cdx. Without a PATH
                // property SelectSingleNode returns null, and a value with no dot gives Substring
                // a length of -1; both throw.
                string cdxFilePathName = desFolderPath + xaTmpIndex.Attributes["value"].Value.Substring(0, xaTmpIndex.Attributes["value"].Value.LastIndexOf(".")) +".cdx";
                // A missing .cdx is not an error: the index step is skipped and exprIndexSql is
                // not used.
                if (System.IO.File.Exists(cdxFilePathName))
                {
                    VFIndex cdx = new VFIndex();
                    cdx.GetIndexStruct(cdxFilePathName, ref xn, ref xmlDoc, exprIndexSql);
                }
                #endregion
                // Fields are looked up by this row's Objectid and appended under the Table
                // element.
                GetDatabaseTableFieldStruct(desFolderPath,dbcName, dr["Objectid"].ToString(), dr["Objectname"].ToString().Trim(), ref xn, ref xmlDoc);
                // PointList/PATH finds the table's own PATH node, because the table's PointList
                // was the first child added to xn. hasFileList is passed through unchanged.
                VFProgram.Table.VFTable.GetTableStruct(desFolderPath,srcFolderPath, xn.SelectSingleNode("PointList/PATH").Attributes["value"].Value, ref xn, ref xmlDoc, ref hasFileList);



                parentNode.AppendChild(xn);
            }
            dtTable.Dispose();
        }
        /// <summary>
        /// 从Database表中得到是视图格式
        /// </summary>
        /// <param name="desFolderPath"></param>
        /// <param name="dbcPath"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        private static void GetDatabaseViewStruct(string desFolderPath,string dbcPath,  ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable viewRecordset = new DataTable();
                // Views are read like tables, from the non-deleted rows of type View with Parentid
                // 1.
                string sqlViews = "SELECT * FROM " + dbcPath + " WHERE Parentid=1 and Objecttype='View' and !DELETED() order by Objectname";
                VFProgram.Command.FileData.OpenFileRecordset(desFolderPath, sqlViews, ref viewRecordset);
                foreach (DataRow dr in viewRecordset.Rows)
                {

                    XmlNode xnView = xmlDoc.CreateNode(XmlNodeType.Element, "LocalView", "");
                    XmlAttribute xaView = xmlDoc.CreateAttribute("name");
                    xaView.Value = dr["Objectname"].ToString().Trim();
                    xnView.Attributes.Append(xaView);

                    Byte[] pA = (Byte[])dr["Property"];

                    XmlNode tesPNode = null;
                    VFProgram.Command.VFXmlCommand.AddPointNode(ref xnView, ref xmlDoc, ref tesPNode, "LocalView");

                    DBCProperty dbcp = new DBCProperty(dbcPath,
                        " WHERE Parentid=1 and Objecttype='View' and UPPER(Objectname)='"+CheckObjectName(dr["Objectname"].ToString().Trim()).ToUpper()+"'");
                    // Only codes 42 and 43 are decoded for views, giving the SQL and TABLES nodes.
                    dbcp.GetDatabasePropertyStruct(ref pA, PropertyObjectEnum.PTY_View, ref tesPNode, ref xmlDoc);

                    //添加记录节点
                    DataTable vRecordset = new DataTable();
                    // The data source here is the container file under desFolderPath, not the
                    // folder, so FileData sets no default folder for this query.
                    VFProgram.Command.FileData.OpenFileRecordset(desFolderPath + "\\" + dbcPath,"SELECT * FROM " + CheckObjectName(dr["Objectname"].ToString().Trim()), ref vRecordset);
                    // The fetched rows and the view name go to VFTable.GetTableRecordset, with
                    // null as its first argument.
                    VFProgram.Table.VFTable.GetTableRecordset(null, dbcPath , dr["Objectname"].ToString().Trim(), ref xnView, ref xmlDoc, ref vRecordset);

                    parentNode.AppendChild(xnView);
                   
                }
                viewRecordset.Dispose();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 从Database表中得到表之间的关联
        /// </summary>
        /// <param name="desFolderPath"></param>
        /// <param name="dbcPath"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        private static void GetDatabaseRelationStruct(string desFolderPath, string dbcPath,  ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable relationRecordset = new DataTable();
                // Relations are not limited to Parentid 1; each relation's Parentid is used at
                // once to look up its table row.
                string sqlViews = "SELECT * FROM " + dbcPath + " WHERE Objecttype='Relation' and !DELETED() order by Objectname";
                VFProgram.Command.FileData.OpenFileRecordset(desFolderPath, sqlViews, ref relationRecordset);
                foreach (DataRow dr in relationRecordset.Rows)
                {

                    XmlNode xnView = xmlDoc.CreateNode(XmlNodeType.Element, "Relation", "");
                    XmlAttribute xaView = xmlDoc.CreateAttribute("name");
                    xaView.Value = dr["Objectname"].ToString().Trim();
                    xnView.Attributes.Append(xaView);

                    Byte[] pA = (Byte[])dr["Property"];

                    XmlNode tesPNode = null;
                    VFProgram.Command.VFXmlCommand.AddPointNode(ref xnView, ref xmlDoc, ref tesPNode, "Relation");

                    // Tied to the relations of its child table by name, as the student's
                    // container numbers its objects in its own order.
                    DataTable childTable = new DataTable();
                    // Fetches the name of the row whose Objectid equals the relation's Parentid.
                    // Rows[0] below expects at least one such row and throws when there is none.
                    VFProgram.Command.FileData.OpenFileRecordset(desFolderPath, "SELECT Objectname FROM " + dbcPath + " WHERE Objectid=" + dr["Parentid"].ToString(), ref childTable);
                    DBCProperty dbcp = new DBCProperty(dbcPath,
                        " WHERE Objecttype='Relation' and Parentid IN (SELECT Objectid FROM " + dbcPath + " WHERE Objecttype='Table' and UPPER(Objectname)='" + CheckObjectName(childTable.Rows[0][0].ToString().Trim()).ToUpper() + "') ");
                    dbcp.GetDatabasePropertyStruct(ref pA, PropertyObjectEnum.PTY_Relation, ref tesPNode, ref xmlDoc);
                    //RIINFO翻译子表、父表删除、插入、更新规则
                    string riinfo =dr["RIINFO"].ToString().Trim();
                    // RIINFO is trimmed first, so an all-blank value counts as empty and yields
                    // the three ignore rules.
                    dbcp.GetRelationRule(riinfo, ref tesPNode, ref xmlDoc);                    


                    parentNode.AppendChild(xnView);
                }
                relationRecordset.Dispose();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Adds the container's PointList of type DBC with one FileExists check on dbcPath;
        /// desFolderPath is not used.
        /// </summary>
        private static void GetDatabasePointList(string desFolderPath,string dbcPath, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            XmlNode tesPNode = null;
            VFProgram.Command.VFXmlCommand.AddPointNode(ref parentNode, ref xmlDoc, ref tesPNode, "DBC");
            VFProgram.Command.VFXmlCommand.AddFileExistsPoint(ref tesPNode, ref xmlDoc, dbcPath);
        }
        /// <summary>
        /// 从数据库中得到表、视图结构
        /// </summary>
        /// <param name="desFolderPath"></param>
        /// <param name="dbcPath"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        public static void  GetDatabaseStruct(string desFolderPath,string srcFolderPath ,string dbcPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            // The point list must come first because GetDatabaseTableStruct appends its Exists
            // checks to it. Tables, views and relations then follow as children of parentNode, in
            // that order.
            GetDatabasePointList(desFolderPath,dbcPath, ref parentNode, ref xmlDoc);
            GetDatabaseTableStruct(desFolderPath,srcFolderPath, dbcPath, ref parentNode, ref xmlDoc, ref hasFileList);
            GetDatabaseViewStruct(desFolderPath ,dbcPath, ref parentNode, ref xmlDoc);
            GetDatabaseRelationStruct(desFolderPath, dbcPath, ref parentNode, ref xmlDoc);
        }
    }
}
