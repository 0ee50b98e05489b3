/*
 * Builds an XML description of the loose project files in one folder: databases (.dbc), free
 * tables (.dbf), queries (.qpr), forms (.scx), reports (.frx), programs (.prg) and menus (.mnx).
 * GetFreeStruct creates a Free root with Data, Document, Code and Other sections. It fills each
 * section by scanning the destination folder for one extension at a time and handing every file to
 * the parser for that type. A list of upper-cased full paths is passed through every scan, so a
 * scan skips any file already recorded by an earlier scan or by the caller. The finished tree is
 * returned as a string through a ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using VFProgram.Command;
using VFProgram.Database;
using VFProgram.FRX;
using VFProgram.Form;
using VFProgram.Mnx;
using VFProgram.PRG;
using VFProgram.QPR;
using VFProgram.Table;

namespace VFProgram.PJX
{
    /// <summary>
    /// Holds the two folder paths that every scan below depends on. It has no other state, so one
    /// instance can build the tree more than once, given a fresh or reused hasFileList.
    /// </summary>
    class VFFree
    {
        /// <summary>
        /// Destination folder, always ending in a backslash after construction. Every
        /// Directory.GetFiles scan in this class reads from here, and bare file names are resolved
        /// against it.
        /// </summary>
        string m_desPJXFolder = "";
        /// <summary>
        /// Source folder, normalized the same way. It is handed to VFDatabase.GetDatabaseStruct
        /// alongside the destination folder.
        /// </summary>
        string m_srcPJXFolder = "";
        /// <summary>
        /// Stores both paths with a trailing backslash so later code can build full paths by plain
        /// concatenation. If the destination folder does not exist, it throws an Exception whose
        /// message names that folder.
        /// </summary>
        public VFFree(string desPjxFolder, string srcPjxFolder)
        {
            if (!Directory.Exists(desPjxFolder))
            {
                throw new Exception("未找到文件夹 " + desPjxFolder);
            }
            // Appends a backslash only when the last character is not one. For example, "D:\work"
            // becomes "D:\work\", while "D:\work\" is kept as is.
            m_desPJXFolder = desPjxFolder.Substring(desPjxFolder.Length - 1).Equals(@"\") ? desPjxFolder : desPjxFolder + @"\";

            if (!Directory.Exists(desPjxFolder))
            {
                throw new Exception("未找到文件夹 " + srcPjxFolder);
            }
            // An empty source path makes Substring(-1) throw ArgumentOutOfRangeException here.
            m_srcPJXFolder = srcPjxFolder.Substring(srcPjxFolder.Length - 1).Equals(@"\") ? srcPjxFolder : srcPjxFolder + @"\";
        }

        /// <summary>
        /// Adds one DBC element per .dbc file not yet in hasFileList, and lets VFDatabase fill it.
        /// The path is recorded before VFDatabase runs and the list is passed on by reference, so
        /// any path VFDatabase adds is skipped by the scans that follow in GetFreeStruct.
        /// </summary>
        void GetDatabaseStruct(ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            foreach (string s in Directory.GetFiles(m_desPJXFolder, "*.dbc"))
            {
                // The list holds upper-cased full paths and s is upper-cased too, so the match
                // ignores case. "D:\W\Sales.dbc" and "D:\W\SALES.DBC" count as the same file.
                if (hasFileList.IndexOf(s.ToUpper()) > -1)
                {
                    continue;
                }
                // Keeps only the text after the last backslash; for example, "D:\work\SALES.DBC"
                // gives "SALES.DBC". The parsers receive this bare name together with the folder.
                string fileName = s.Substring(s.LastIndexOf(@"\") + 1);
                XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "DBC", "");
                XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                childNodeAttr.Value = fileName;
                childNode.Attributes.Append(childNodeAttr);
                hasFileList.Add(s.ToUpper());

                VFDatabase.GetDatabaseStruct(m_desPJXFolder, m_srcPJXFolder, fileName, ref childNode, ref xmlDoc, ref hasFileList);
                parentNode.AppendChild(childNode);
            }
        }

        /// <summary>
        /// Describes each unseen .dbf file as a Table element. The element holds field and index
        /// structure from VFTable, a Table point list with a file-exists check, and the table's
        /// rows. The path is recorded before parsing, so a repeated scan with the same list skips
        /// the table.
        /// </summary>
        void GetFreeTableStruct(string srcFolderPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                foreach (string s in Directory.GetFiles(m_desPJXFolder, "*.dbf"))
                {
                    if (hasFileList.IndexOf(s.ToUpper()) > -1)
                    {
                        continue;
                    }
                    string fileName = s.Substring(s.LastIndexOf(@"\") + 1);
                    XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Table", "");
                    XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                    childNodeAttr.Value = fileName;
                    childNode.Attributes.Append(childNodeAttr);
                    hasFileList.Add(s.ToUpper());

                    // GetFreeFieldStruct fills this map by reference, and GetTableRecordset reads
                    // it further down. The field call must therefore run before the rows are
                    // written.
                    Dictionary<string, byte> fieldLenList = new Dictionary<string, byte>();
                    VFTable.GetFreeFieldStruct(ref fieldLenList, m_desPJXFolder, fileName, ref childNode, ref xmlDoc);

                    VFTable.GetFreeIndexStruct(m_desPJXFolder, fileName, ref childNode, ref xmlDoc);

                    DataTable dataTable = null;
                    // Loads every row of the table into dataTable. The bare file name is used as
                    // the table name within the destination folder.
                    FileData.OpenFileRecordset(m_desPJXFolder, "SELECT * FROM " + fileName, ref dataTable);

                    // fileExistsNode starts null and is set by AddPointNode through its ref
                    // parameter. AddFileExistsPoint uses it only after that.
                    XmlNode fileExistsNode = null;
                    VFXmlCommand.AddPointNode(ref childNode, ref xmlDoc, ref fileExistsNode, "Table");
                    VFXmlCommand.AddFileExistsPoint(ref fileExistsNode, ref xmlDoc, fileName);

                    // Writes the loaded rows under the Table element, using the field map gathered
                    // above.
                    VFTable.GetTableRecordset(fieldLenList, "", fileName, ref childNode, ref xmlDoc, ref dataTable);
                    parentNode.AppendChild(childNode);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取表单结构
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="hasFileList"></param>
        void GetFormStruct(ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                // Unlike the table and query scans, this loop does not add the .scx path to
                // hasFileList itself. VFForm.GetFormStruct receives the list by reference instead.
                foreach (string s in Directory.GetFiles(m_desPJXFolder, "*.scx"))
                {
                    if (hasFileList.IndexOf(s.ToUpper()) > -1)
                    {
                        continue;
                    }
                    string fileName = s.Substring(s.LastIndexOf(@"\") + 1);
                    XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Form", "");
                    XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                    childNodeAttr.Value = fileName;
                    childNode.Attributes.Append(childNodeAttr);

                    // A new VFForm instance is created for each file, so no instance state carries
                    // from one form to the next.
                    VFForm vffrom = new VFForm();
                    vffrom.GetFormStruct(m_desPJXFolder, fileName, ref childNode, ref xmlDoc, ref hasFileList);

                    parentNode.AppendChild(childNode);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="hasFileList"></param>
        void GetReportStruct(ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                // Same shape as the form scan. VFReport receives hasFileList by reference, and the
                // loop does not record the .frx path itself.
                foreach (string s in Directory.GetFiles(m_desPJXFolder, "*.frx"))
                {
                    if (hasFileList.IndexOf(s.ToUpper()) > -1)
                    {
                        continue;
                    }
                    string fileName = s.Substring(s.LastIndexOf(@"\") + 1);
                    XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Report", "");
                    XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                    childNodeAttr.Value = fileName;
                    childNode.Attributes.Append(childNodeAttr);

                    VFReport vffrx = new VFReport();
                    vffrx.GetReportStruct(m_desPJXFolder, fileName, ref childNode, ref xmlDoc, ref hasFileList);

                    parentNode.AppendChild(childNode);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取菜单数据
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="xmlPJXDoc"></param>
        /// <param name="hasFileList"></param>
        void GetMenuListStruct(ref XmlNode parentNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            // The path is recorded only after VFMenu.GetMenuStruct returns. While the menu is
            // being parsed, the list does not yet contain the menu's own path.
            foreach (string s in Directory.GetFiles(m_desPJXFolder, "*.mnx"))
            {
                if (hasFileList.IndexOf(s.ToUpper()) > -1)
                {
                    continue;
                }
                string fileName = s.Substring(s.LastIndexOf(@"\") + 1);
                XmlNode xmlNodeMenu = xmlPJXDoc.CreateNode(XmlNodeType.Element, "MenuList", "");
                XmlAttribute xmlAttrMenu = xmlPJXDoc.CreateAttribute("name");
                xmlAttrMenu.Value = fileName;
                xmlNodeMenu.Attributes.Append(xmlAttrMenu);

                VFMenu vfmenu = new VFMenu();
                vfmenu.GetMenuStruct(m_desPJXFolder, fileName, ref xmlNodeMenu, ref xmlPJXDoc, ref hasFileList);
                hasFileList.Add(s.ToUpper());
                parentNode.AppendChild(xmlNodeMenu);
            }
        }

        /// <summary>
        /// 获取Prg数据
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="xmlPJXDoc"></param>
        /// <param name="hasFileList"></param>
        void GetPrgListStruct(ref XmlNode parentNode, ref XmlDocument xmlPJXDoc, ref List<string> hasFileList)
        {
            // Each program is recorded after parsing, just as menus are.
            foreach (string s in Directory.GetFiles(m_desPJXFolder, "*.prg"))
            {
                if (hasFileList.IndexOf(s.ToUpper()) > -1)
                {
                    continue;
                }
                string fileName = s.Substring(s.LastIndexOf(@"\") + 1);
                XmlNode childNode = xmlPJXDoc.CreateNode(XmlNodeType.Element, "Program", "");
                XmlAttribute childNodeAttr = xmlPJXDoc.CreateAttribute("name");
                childNodeAttr.Value = fileName;
                childNode.Attributes.Append(childNodeAttr);

                VFPrg vfprg = new VFPrg();
                // VFPrg.GetPRG is given the full path s rather than a folder and a bare name,
                // unlike the other parsers here.
                vfprg.GetPRG(ref childNode, ref xmlPJXDoc, s);
                hasFileList.Add(s.ToUpper());
                parentNode.AppendChild(childNode);
            }
        }

        void GetQueryStruct(string srcFolderPath, ref XmlNode parentNode, ref XmlDocument xmlDoc, ref List<string> hasFileList)
        {
            try
            {
                // Queries are recorded before VFQuery parses them. VFQuery does not receive
                // hasFileList.
                foreach (string s in Directory.GetFiles(m_desPJXFolder, "*.qpr"))
                {
                    if (hasFileList.IndexOf(s.ToUpper()) > -1)
                    {
                        continue;
                    }
                    string fileName = s.Substring(s.LastIndexOf(@"\") + 1);
                    XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Query", "");
                    XmlAttribute childNodeAttr = xmlDoc.CreateAttribute("name");
                    childNodeAttr.Value = fileName;
                    childNode.Attributes.Append(childNodeAttr);
                    hasFileList.Add(s.ToUpper());

                    VFQuery.GetQueryStruct(m_desPJXFolder, fileName, ref childNode, ref xmlDoc);

                    parentNode.AppendChild(childNode);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取Free目录下的数据结构
        /// </summary>
        /// <param name="FREEStruct"></param>
        /// <param name="hasFileList"></param>
        public void GetFreeStruct(ref string FREEStruct, ref List<string> hasFileList)
        {
            // The tree is built in a fixed order: Data (databases, free tables, queries), then
            // Document (forms, reports), Code (programs) and Other (menus). Each step can add to
            // hasFileList, so a file recorded by an earlier step is not listed again by a later
            // one.
            XmlDocument xmlDoc = new XmlDocument();
            // Creates a document whose only element is Free. SelectSingleNode("Free") then returns
            // that element as the root.
            xmlDoc.LoadXml("<" + "Free" + "></" + "Free" + ">");

            XmlNode root = xmlDoc.SelectSingleNode("Free");

            XmlNode dataListNode = xmlDoc.CreateNode(XmlNodeType.Element, "Data", "");

            XmlNode databeNode = xmlDoc.CreateNode(XmlNodeType.Element, "Databases", "");
            // Databases are scanned before free tables, so any table path VFDatabase records is
            // skipped by GetFreeTableStruct.
            GetDatabaseStruct(ref databeNode, ref xmlDoc, ref hasFileList);
            dataListNode.AppendChild(databeNode);

            XmlNode freeTableNode = xmlDoc.CreateNode(XmlNodeType.Element, "FreeTables", "");
            GetFreeTableStruct(m_srcPJXFolder, ref freeTableNode, ref xmlDoc, ref hasFileList);
            dataListNode.AppendChild(freeTableNode);

            XmlNode queryNode = xmlDoc.CreateNode(XmlNodeType.Element, "Queries", "");
            GetQueryStruct(m_srcPJXFolder, ref queryNode, ref xmlDoc, ref hasFileList);
            dataListNode.AppendChild(queryNode);

            root.AppendChild(dataListNode);

            XmlNode documentNode = xmlDoc.CreateNode(XmlNodeType.Element, "Document", "");
            XmlNode fromNode = xmlDoc.CreateNode(XmlNodeType.Element, "Forms", "");
            GetFormStruct(ref fromNode, ref xmlDoc, ref hasFileList);
            documentNode.AppendChild(fromNode);

            XmlNode reportNode = xmlDoc.CreateNode(XmlNodeType.Element, "Reports", "");
            // AppendChild on a node already under the same parent moves it to the end. Reports
            // therefore stays a single child after Forms, even though it is appended twice.
            documentNode.AppendChild(reportNode);
            GetReportStruct(ref reportNode, ref xmlDoc, ref hasFileList);
            documentNode.AppendChild(reportNode);

            root.AppendChild(documentNode);

            XmlNode codeNode = xmlDoc.CreateNode(XmlNodeType.Element, "Code", "");
            XmlNode programNode = xmlDoc.CreateNode(XmlNodeType.Element, "Programs", "");
            GetPrgListStruct(ref programNode, ref xmlDoc, ref hasFileList);
            codeNode.AppendChild(programNode);

            root.AppendChild(codeNode);

            XmlNode otherNode = xmlDoc.CreateNode(XmlNodeType.Element, "Other", "");

            XmlNode menuNode = xmlDoc.CreateNode(XmlNodeType.Element, "Menus", "");
            GetMenuListStruct(ref menuNode, ref xmlDoc, ref hasFileList);
            otherNode.AppendChild(menuNode);

            root.AppendChild(otherNode);

            // No XML declaration was loaded, so InnerXml serializes just the Free element and
            // everything below it.
            FREEStruct = xmlDoc.InnerXml;
        }
    }
}
