/*
 * Builds the XML description of a SQL Server database and reads FoxPro-style data dictionary rows.
 * GetDatabaseStruct, the public entry, first adds an MDF PointList with a FileExists point. It
 * then lists the user tables of the named database: each table gets an Exists point under that
 * PointList, and its name goes into hasFileList. The private field, view and relation readers
 * query a dictionary file through FileData and hand each row's Property bytes to DBCProperty,
 * together with WHERE text that picks out the same row for GridCode queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using MSSQLProgram.Command;
using MSSQLProgram.Table;
using DataAccessLayer;

namespace MSSQLProgram.Database
{
    /// <summary>
    /// 数据库结构信息访问类
    /// </summary>
    class VFDatabase
    {
        /// <summary>
        /// Connects to the default SQL Server instance on the local machine with Windows
        /// authentication; every GetDatabaseTableStruct call uses it.
        /// </summary>
        private static string connString = "Data Source=(local);Integrated Security=True";
        /// <summary>
        /// Static field replaced with a new SqlData on each GetDatabaseTableStruct call, so all
        /// callers share whichever instance was created last.
        /// </summary>
        private static SqlData sd;

        #region 表信息访问函数

        #region GetDatabaseTableFieldStruct

        /// <summary>
        /// 获取表的结构信息
        /// </summary>
        /// <param name="desFolderPath">目标workspace文件夹路径</param>
        /// <param name="dbcPath"></param>
        /// <param name="parentID"></param>
        /// <param name="tableFileName"></param>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        private static void GetDatabaseTableFieldStruct(string desFolderPath, string dbcPath, string parentID, string tableFileName, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable dt = new DataTable();
                // Selects the undeleted field rows whose Parentid equals parentID. parentID and
                // dbcPath are placed into the query text exactly as given.
                FileData.OpenFileRecordset(desFolderPath, "SELECT * FROM " + dbcPath + " WHERE Parentid=" + parentID + " and !DELETED() and Objecttype='Field'", ref dt);
                //add field ... 数据表增加字段
                foreach (DataRow dr in dt.Rows)
                {
                    XmlNode fieldNode = xmlDoc.CreateNode(XmlNodeType.Element, "Field", "");

                    XmlAttribute tempAttr = xmlDoc.CreateAttribute("name");
                    tempAttr.Value = dr["Objectname"].ToString().Trim();
                    fieldNode.Attributes.Append(tempAttr);

                    byte[] Property = (byte[])dr["Property"];
                    XmlNode pointListNode = null;
                    VFXmlCommand.AddPointNode(ref fieldNode, ref xmlDoc, ref pointListNode, "Field");
                    // The WHERE text identifies this field by its upper-cased name within the
                    // table named tableFileName, so GridCode queries written for its properties
                    // select the same dictionary row.
                    DBCProperty dp = new DBCProperty(dbcPath, " WHERE Objecttype='Field' and UPPER(Objectname)='" + dr["Objectname"].ToString().Trim().ToUpper() + "' and Parentid IN (SELECT Objectid FROM " + dbcPath + " WHERE Objecttype='Table' and UPPER(Objectname)='" + tableFileName.ToUpper() + "') ");
                    dp.GetDatabasePropertyStruct(ref Property, PropertyObjectEnum.PTY_Field, ref pointListNode, ref xmlDoc);
                    // One Field element is appended per row, after its PointList has been filled.
                    parentNode.AppendChild(fieldNode);
                }
                dt.Dispose();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region GetDatabaseTableStruct
        /// <summary>
        /// 获取数据库表结构
        /// </summary>
        /// <param name="desFolderPath">目标文件夹位置</param>
        /// <param name="srcFolderPath">源文件夹位置</param>
        /// <param name="dbcName">数据库结构文件名称</param>
        /// <param name="parentNode">父级节点</param>
        /// <param name="xmlDoc">XML文档</param>
        /// <param name="hasFileList">存在表List</param>
        private static void GetDatabaseTableStruct(string desFolderPath, string srcFolderPath, string dbcName, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            sd = new SqlData(connString);
            DataTable dt = new DataTable();
            // USE switches to the named database before sysobjects is read, and xtype 'U' limits
            // the rows to user tables. A ] in the name is doubled so it stays inside the brackets,
            // and a null name is treated as empty.
            dt = sd.ExecuteTSqlDataTable("USE [" + (dbcName ?? "").Replace("]", "]]") + "];select * from sysobjects where xtype='U'");
            foreach (DataRow dr in dt.Rows)
            {
                // Names are appended to the caller's list without checks, so running twice with
                // the same list adds each name twice.
                hasFileList.Add(dr["name"].ToString().Trim());
                XmlNode tableNode = xmlDoc.CreateNode(XmlNodeType.Element, "Table", "");

                XmlAttribute tempAttr = xmlDoc.CreateAttribute("name");
                tempAttr.Value = dr["name"].ToString().Trim();
                tableNode.Attributes.Append(tempAttr);

                XmlNode tableExistsNode = xmlDoc.CreateNode(XmlNodeType.Element, "Exists", "");
                tempAttr = xmlDoc.CreateAttribute("value");
                tempAttr.Value =dr["name"].ToString().Trim();
                tableExistsNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("des");
                tempAttr.Value = "表是否包含在数据库中";
                tableExistsNode.Attributes.Append(tempAttr);

                tempAttr = xmlDoc.CreateAttribute("GridCode");
                // The stored query repeats the lookup for only this table. Single quotes are
                // doubled so the name stays one string literal.
                tempAttr.Value = "USE [" + (dbcName ?? "").Replace("]", "]]") + "];select name from sysobjects where xtype='U' and name = '" + dr["name"].ToString().Trim().Replace("'", "''") + "'";
                tableExistsNode.Attributes.Append(tempAttr);

                // parentNode must already have a PointList child, or this throws
                // NullReferenceException. GetDatabaseStruct creates that child first through
                // GetDatabasePointList, and the first such child receives every Exists point.
                parentNode.SelectSingleNode("PointList").AppendChild(tableExistsNode);
            }
            dt.Dispose();
        }
        #endregion

        #endregion

        #region 视图信息访问函数

        #region GetDatabaseViewStruct
        /// <summary>
        /// 依据视图信息获取视图星信息
        /// </summary>
        /// <param name="desFolderPath">目标文件目录</param>
        /// <param name="dbcPath">数据库结构文件位置</param>
        /// <param name="parentNode">父级节点</param>
        /// <param name="xmlDoc">Document文件</param>
        private static void GetDatabaseViewStruct(string desFolderPath, string dbcPath, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable dt = new DataTable();
                // Only view rows with Parentid 1 are read, sorted by name, so LocalView elements
                // appear in name order.
                FileData.OpenFileRecordset(desFolderPath, "SELECT * FROM " + dbcPath + " WHERE Parentid=1 and Objecttype='View' and !DELETED() order by Objectname", ref dt);
                foreach (DataRow dr in dt.Rows)
                {
                    XmlNode tableNode = xmlDoc.CreateNode(XmlNodeType.Element, "LocalView", "");
                    XmlAttribute tableView = xmlDoc.CreateAttribute("name");
                    tableView.Value = dr["Objectname"].ToString().Trim();
                    tableNode.Attributes.Append(tableView);

                    byte[] Property = (byte[])dr["Property"];
                    XmlNode pointListNode = null;
                    VFXmlCommand.AddPointNode(ref tableNode, ref xmlDoc, ref pointListNode, "LocalView");
                    // GridCode queries for this view match it by its upper-cased name among the
                    // same Parentid 1 view rows.
                    DBCProperty dp = new DBCProperty(dbcPath, " WHERE Parentid=1 and Objecttype='View' and UPPER(Objectname)='" + dr["Objectname"].ToString().Trim().ToUpper() + "'");
                    dp.GetDatabasePropertyStruct(ref Property, PropertyObjectEnum.PTY_View, ref pointListNode, ref xmlDoc);

                    DataTable tableDT = new DataTable();
                    // A second query opens the dictionary path itself as the data source and
                    // selects every row of the view by name. The rows go to
                    // VFTable.GetTableRecordset together with tableNode.
                    FileData.OpenFileRecordset(desFolderPath + "\\" + dbcPath, "SELECT * FROM " + dr["Objectname"].ToString().Trim(), ref tableDT);
                    VFTable.GetTableRecordset(null,dbcPath, dr["Objectname"].ToString().Trim(), ref tableNode, ref xmlDoc, ref tableDT);

                    parentNode.AppendChild(tableNode);
                }
                dt.Dispose();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #endregion

        #region 关联关系信息访问函数

        #region GetDatabaseRelationStruct
        /// <summary>
        /// 获取数据库关系
        /// </summary>
        /// <param name="desFolderPath">目标文件夹路径</param>
        /// <param name="dbcPath">数据库结构名称</param>
        /// <param name="parentNode">父级节点</param>
        /// <param name="xmlDoc">XmlDocument对象</param>
        private static void GetDatabaseRelationStruct(string desFolderPath, string dbcPath, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            try
            {
                DataTable dt = new DataTable();
                // All undeleted relation rows are read in name order; unlike views, no Parentid
                // filter applies.
                FileData.OpenFileRecordset(desFolderPath, "SELECT * FROM " + dbcPath + " WHERE Objecttype='Relation' and !DELETED() order by Objectname", ref dt);
                foreach (DataRow dr in dt.Rows)
                {
                    XmlNode relationNode = xmlDoc.CreateNode(XmlNodeType.Element, "Relation", "");
                    XmlAttribute tableView = xmlDoc.CreateAttribute("name");
                    tableView.Value = dr["Objectname"].ToString().Trim();
                    relationNode.Attributes.Append(tableView);

                    byte[] Property = (byte[])dr["Property"];
                    XmlNode pointListNode = null;
                    VFXmlCommand.AddPointNode(ref relationNode, ref xmlDoc, ref pointListNode, "Relation");
                    DataTable childTable = new DataTable();
                    // Looks up the name of the object whose Objectid equals this relation's
                    // Parentid. This must return at least one row; otherwise Rows[0] throws and
                    // the exception is rethrown.
                    FileData.OpenFileRecordset(desFolderPath, "SELECT Objectname FROM " + dbcPath + " WHERE Objectid=" + dr["Parentid"].ToString(), ref childTable);
                    DBCProperty dp = new DBCProperty(dbcPath, " WHERE Objecttype='Relation' and Parentid IN (SELECT Objectid FROM " + dbcPath + " WHERE Objecttype='Table' and UPPER(Objectname)='" + childTable.Rows[0][0].ToString().Trim().ToUpper() + "') ");
                    dp.GetDatabasePropertyStruct(ref Property, PropertyObjectEnum.PTY_Relation, ref pointListNode, ref xmlDoc);

                    // RIINFO is trimmed first, so a value of only spaces counts as empty and
                    // yields three Ignore rules.
                    string rule = dr["RIINFO"].ToString().Trim();
                    dp.GetRelationRule(rule, ref pointListNode, ref xmlDoc);
                    parentNode.AppendChild(relationNode);
                }
                dt.Dispose();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #endregion

        #region 整库结构信息访问函数

        #region GetDatabasePointList
        /// <summary>
        /// 获取数据库结构文件中地址文件存在性信息
        /// </summary>
        /// <param name="desFolderPath">目标文件夹路径</param>
        /// <param name="dbcPath">数据库结构文件</param>
        /// <param name="parentNode">父级节点</param>
        /// <param name="xmlDoc">XML文档</param>
        private static void GetDatabasePointList(string desFolderPath,string dbcPath, ref XmlNode parentNode, ref XmlDocument xmlDoc)
        {
            XmlNode pointListNode = null;
            // The MDF list holds database-level points; dbcPath is stored as the value of its
            // FileExists point.
            VFXmlCommand.AddPointNode(ref parentNode, ref xmlDoc, ref pointListNode, "MDF");
            VFXmlCommand.AddFileExistsPoint(ref pointListNode, ref xmlDoc, dbcPath);
        }
        #endregion

        #region GetDatabaseStruct
        /// <summary>
        /// 依据数据库结构名称获取数据库结构相关信息
        /// </summary>
        /// <param name="desFolderPath">目标workspace文件夹路径</param>
        /// <param name="srcFolderPath">源workspace文件夹路径</param>
        /// <param name="dbcPath">数据库结构文件名称</param>
        /// <param name="parentNode">父级节点</param>
        /// <param name="xmlDoc">XML文档</param>
        /// <param name="hasFileList">存在表执行列表</param>
        public static void GetDatabaseStruct(string desFolderPath, string srcFolderPath, string dbcPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            // The order matters here: GetDatabasePointList must create the PointList before
            // GetDatabaseTableStruct looks it up with SelectSingleNode.
            GetDatabasePointList(desFolderPath, dbcPath, ref parentNode, ref xmlDoc);

            GetDatabaseTableStruct(desFolderPath, srcFolderPath, dbcPath, ref parentNode, ref xmlDoc, ref hasFileList);
        }
        #endregion

        #endregion

    }
}
