/*
 * Grades a student's folder of project, table, index, query and program files against an answer
 * XML, and can also describe such a folder as XML. GetStruct joins the project description from
 * VFPJX with the free-file description from VFFree under one VFStruct root. GetGrid sends each
 * grading point, by the name of its embedded element, to CheckQuery, CheckProperty or CheckCode,
 * which call low-level checks that return a 0 or 1 score plus report text. A point's report starts
 * marked \t错误 and becomes \t正确 when a check passes; the weighted total is divided by the summed
 * weights.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using VFProgram.Command;
using VFProgram.PRG;
using VFProgram.PJX;
using VFProgram.Table;
using VFProgram.QPR;
using VFProgram.Index;

namespace VFProgram
{
    public class VFStruct
    {        
        #region 属性
        /// <summary>
        /// Result of the last query file loaded by CheckQuery; it stays in place between calls so
        /// later points on the same query file reuse it without loading again.
        /// </summary>
        DataTable m_QueryInfoDT = null; //查询信息
        /// <summary>
        /// Query file text from the last CheckQuery call; comparing it with the next point's
        /// GridCode text decides whether m_QueryInfoDT must be reloaded.
        /// </summary>
        String m_QueryFileName = null;
        #endregion
        #region 基本处理
        /// <summary>
        /// 获取Key的中文描述
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        string GetKeyNameDes(string keyName)
        {
            // Turns a check key into the failure text shown to the student; matching is
            // case-insensitive, and unknown keys fall back to the key itself followed by a generic
            // "setting wrong" suffix.
            string report="";
            // ToUpper makes "cdxName" and "CDXNAME" select the same case.
            switch (keyName.ToUpper())
            {
                case "EXISTS":
                    report = "对象不包含在其中";
                    break;
                case "CHILDTAG":
                    report = "关联到表的字段错误";
                    break;
                case "RECORDSET":
                    report = "记录内容错误";
                    break;
                case "RELTABLE":
                    report = "主表设置错误";
                    break;
                case "RELTAG":
                    report = "主表的字段选择错误";
                    break; 
                case "CDXNAME":
                    report = "索引名错误";
                    break;
                case "CDXTYPE":
                    report = "索引类型错误";
                    break;
                case "CDXEXPR":
                    report = "索引表达式错误"; 
                    break;
                default:
                    report = keyName+" 设置错误"; 
                    break;            
            }
            return report;
        }
        /// <summary>
        /// 比对SQL语句检查相应内容
        /// </summary>
        /// <param name="keyName">检查内容的KEY名</param>
        /// <param name="path">数据库或表路径</param>
        /// <param name="sql">比对的SQL语句</param>
        /// <param name="value">A卷XML数据值</param>
        /// <param name="score">分数</param>
        /// <param name="report">检查报告</param>
        void CheckSelect(string keyName,string path, string sql, string value, out float score, out string report)
        {
            // Runs the answer SQL against the student's file or database at path; the point passes
            // when the query returns at least one row, so the SQL itself must encode the expected
            // condition in its WHERE clause.
            DataTable dt = new DataTable();
            try
            {
                // Both out values are set inside try and again in catch, so the caller always
                // receives a score and a report even when the open or query throws.
                score = 0;
                report = "";
                FileData.OpenFileRecordset(path, sql, ref dt);
                // Any non-empty result counts as a full match; one row and a hundred rows both
                // give a score of 1.
                if (dt.Rows.Count > 0)
                {
                    report = "与标准答案匹配成功";
                    score = 1f; 
                }
                else
                {
                    // On an empty result the key name picks the failure text, e.g. keyName
                    // "RELTAG" reports that the parent table's field choice is wrong.
                    report = GetKeyNameDes(keyName);
                    score = 0;
                }
            }
            catch (Exception ex)
            {
                // A missing file, bad SQL or any other failure scores 0 and puts the exception
                // message into the report rather than stopping the grading run.
                score = 0;
                report = "未找到相关文件或内容,原因："+ex.Message;
            }
            finally
            {
                // The table is disposed whether the query succeeded, returned nothing or threw.
                dt.Dispose();
            }
        }
        /// <summary>
        /// 文件是否存在比较
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <param name="score"></param>
        /// <param name="report"></param>
        void CheckFileExists(string path, string fileName, out float score, out string report)
        {
            // The file is looked up as path, a backslash, then fileName, so path should come
            // without a trailing backslash; on success the report carries the file name itself.
            score = 0f; report = "";
            if (File.Exists(path + "\\" + fileName))
            {
                report = fileName;
                score = 1;
            }
            else report = "文件不存在";
        }
        /// <summary>
        /// 检查索引是否存在比较
        /// </summary>
        /// <param name="path"></param>
        /// <param name="indexCode"></param>
        /// <param name="score"></param>
        /// <param name="report"></param>
        void CheckIndex(string path, string indexCode, out float score, out string report)
        {
            // indexCode has the form File=<index file>|<KEY>=<expected>, e.g.
            // File=a.cdx|CDXNAME=ID; the part before '|' names the file and the part after names
            // the property to compare.
            score = 0f; report = "";
            string[] fieldArr = indexCode.Split(new char[] { '|' });
            if (fieldArr.Length > 0)
            {
                // Only the literal "File=" prefix is removed, so the file name is taken relative
                // to the student folder.
                path = path + "\\" + fieldArr[0].Replace("File=", "");
                if (File.Exists(path))
                {
                    List<IndexInfo> ii = new List<IndexInfo>();
                    VFIndex vi = new VFIndex();
                    // Reads every index entry in the file into ii; the loop below passes if any
                    // one entry matches.
                    vi.GetIndexStruct(path, ref ii);
                    // Splitting on '=' with empty entries removed gives the key in [0] and
                    // expected value in [1]; an expected value that itself contains '=' is cut at
                    // that sign and only its first piece is compared.
                    string[] filedIndexArr = fieldArr[1].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if (filedIndexArr.Length > 0)
                    {
                        foreach (IndexInfo ii1 in ii)
                        {
                            // Every comparison is case-insensitive; the key selects which
                            // IndexInfo property is checked against the expected value.
                            switch (filedIndexArr[0].ToUpper())
                            {
                                case "CDXNAME":
                                    if (ii1.CdxName.ToUpper() == filedIndexArr[1].ToUpper())
                                    {
                                        score = 1; report = filedIndexArr[1];
                                    }
                                    break;
                                case "CDXTYPE":
                                    //主键 - 主索引 按唯一索引或候选索引处理
                                    if (filedIndexArr[1].ToUpper().Equals("主键 - 主索引"))
                                    {
                                        if (ii1.CdxType.ToUpper() == "唯一索引" || ii1.CdxType.ToUpper() == "候选索引")
                                        {
                                            score = 1; report = filedIndexArr[1];
                                        }
                                    } else if (ii1.CdxType.ToUpper() == filedIndexArr[1].ToUpper())
                                    {
                                        score = 1; report = filedIndexArr[1];
                                    }
                                    break;
                                case "CDXASC":
                                    if (ii1.CdxAsc.ToUpper() == filedIndexArr[1].ToUpper())
                                    {
                                        score = 1; report = filedIndexArr[1];
                                    }
                                    break;
                                case "CDXEXPR":
                                    if (ii1.CdxExpr.ToUpper() == filedIndexArr[1].ToUpper())
                                    {
                                        score = 1; report = filedIndexArr[1];
                                    }
                                    break;
                                case "CDXFOREXPR":
                                    if (ii1.CdxForExpr.ToUpper() == filedIndexArr[1].ToUpper())
                                    {
                                        score = 1; report = filedIndexArr[1];
                                    }
                                    break;
                            }
                            // Stops at the first entry that matched so the report keeps that match
                            // and later entries are not examined.
                            if (score > 0) break;
                        }
                        // Clearing the list only empties it; the report has already been set from
                        // the matching entry.
                        ii.Clear();
                    }
                    else report = "未找到索引文件";
                }
                else report = "未找到索引文件";
            }
            else report = "未找到索引文件";
        }
        /// <summary>
        /// Checks one field property of a table; fieldCode has the form
        /// File=&lt;table&gt;|&lt;KEY&gt;=&lt;expected&gt;, the file name being the trimmed text
        /// after the first '=' of the first piece, looked up under the student folder.
        /// </summary>
        void CheckTableFieldBase(string path, string fieldCode, out float score, out string report)
        {
            score = 0f; report = "";
            string[] fieldArr = fieldCode.Split(new char[] { '|' });
            if (fieldArr.Length > 0)
            {
                string file = fieldArr[0].Substring(fieldArr[0].IndexOf("=") + 1).Trim();
                if (File.Exists(path + "\\" + file))
                {
                    List<FieldStruct> fieldList = new List<FieldStruct>();
                    // The folder is passed with a trailing backslash here, while the existence
                    // test above joins it with one.
                    VFTable.GetFieldStruct(path + "\\", file, ref fieldList);
                    // As with indexes, the key/value pair is split on '=' with empty entries
                    // dropped, so [0] is the property key and [1] the expected value.
                    string[] filedArr2 = fieldArr[1].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (FieldStruct fs in fieldList)
                    {
                        switch (filedArr2[0].ToUpper())
                        {
                            case "FLDNAME":
                                // A name matches either directly or in the form name.name, both
                                // compared after uppercasing.
                                if (filedArr2[1].ToUpper() == fs.fldName.ToUpper() || filedArr2[1].ToUpper() == fs.fldName.ToUpper() + "." + fs.fldName.ToUpper())
                                {
                                    score = 1; report = filedArr2[1];
                                }
                                break;
                            case "FLDTYPE":
                                // Type, length and decimals accept either the bare value or
                                // fieldname.value; e.g. expected "ID.N" only matches the field
                                // named ID whose type is N, while a bare "N" matches any field of
                                // type N.
                                if (filedArr2[1].ToUpper() == fs.fldType.ToUpper() || filedArr2[1].ToUpper() == fs.fldName.ToUpper() + "." + fs.fldType.ToUpper())
                                {
                                    score = 1; report = filedArr2[1];
                                }
                                break;
                            case "FLDLENGTH":
                                if (filedArr2[1].ToUpper() == fs.fldLength.ToUpper() || filedArr2[1].ToUpper() == fs.fldName.ToUpper() + "." + fs.fldLength.ToUpper())
                                {
                                    score = 1; report = filedArr2[1];
                                }
                                break;
                            case "FLDISNULL":
                                // The nullable flag passes when the expected text contains the
                                // field's flag as a substring, not only on exact equality.
                                if (filedArr2[1].ToUpper().IndexOf(fs.fldIsNull.ToUpper()) > -1)
                                {
                                    score = 1; report = filedArr2[1];
                                }
                                break;
                            case "FLDDECIMALL":
                                if (filedArr2[1].ToUpper() == fs.fldDecimall.ToUpper() || filedArr2[1].ToUpper() == fs.fldName.ToUpper() + "." + fs.fldDecimall.ToUpper())
                                {
                                    score = 1; report = filedArr2[1];
                                }
                                break;
                        }
                        // First matching field wins; the rest of the list is not examined.
                        if (score > 0) break;
                    }
                    fieldList.Clear();
                }
                else report = "表文件没找到";
            }
            else report = "表文件没找到";
        }

        /// <summary>
        /// Runs every child of the property element as a separate check against the student folder;
        /// each child adds sourceProportion times its 0 or 1 score, and its report text is appended
        /// to subReport.
        /// </summary>
        void CheckProperty(XmlNode propertyGirdNode, string folder, string pointValue, float sourceProportion, ref float score, ref string subReport)
        {
            foreach(XmlNode propertyChildNode in propertyGirdNode.ChildNodes)
            {
                string strFirst = propertyChildNode.InnerText;
                // The check type is the first word of the child's text, up to the first space,
                // uppercased; text with no space makes IndexOf return -1 and Substring throw.
                string strType = strFirst.Substring(0, strFirst.IndexOf(" ")).ToUpper();
                string strSql = "";
                float childScore = 0;
                string childSubReport="";
                switch (strType)
                {
                    case "SELECT":
                        strSql = strFirst;
                        // For a plain SELECT the element's own name is the key used to word the
                        // failure text.
                        CheckSelect(propertyGirdNode.Name, folder, strSql, pointValue, out childScore, out childSubReport);
                        break;
                    case "INDEX":
                        // For INDEX, FILEEXISTS and FIELD the remainder after the first space is
                        // the argument string handed to the matching check.
                        string strIndexCode = strFirst.Substring(strFirst.IndexOf(" ") + 1);
                        CheckIndex(folder, strIndexCode, out childScore, out childSubReport);
                        break;
                    case "FILEEXISTS":
                        string strfileName = strFirst.Substring(strFirst.IndexOf(" ") + 1); ;
                        CheckFileExists(folder, strfileName, out childScore, out childSubReport);
                        break;
                    case "FIELD":
                        string strFieldIndex = strFirst.Substring(strFirst.IndexOf(" ") + 1);
                        CheckTableFieldBase(folder, strFieldIndex, out childScore, out childSubReport);
                        break;
                    default:
                        // Any other child must be KEY=value@@SQL; the key is the text before "@@"
                        // and before its first '=', uppercased, and only CONNSTRING is handled,
                        // other keys leave the child score at 0.
                        strType = strFirst.Substring(0, strFirst.IndexOf("@@")).ToUpper();
                        strType = strType.Substring(0, strType.IndexOf("="));
                        if (strType == "CONNSTRING")
                        {
                            strSql = strFirst;
                            // Splitting on '@' with empty entries removed turns
                            // "CONNSTRING=x.dbc@@SELECT ..." into the connection piece and the SQL
                            // piece; the SQL is taken from [1], so it must contain no '@' of its
                            // own.
                            string[] propertyChildNodeArr = strFirst.Split(new char[] { '@', '@' }, StringSplitOptions.RemoveEmptyEntries);
                            // The database path is the trimmed text after '=' and is joined under
                            // the student folder before the query runs.
                            string databasePath = propertyChildNodeArr[0].Substring(propertyChildNodeArr[0].IndexOf("=") + 1).Trim();
                            // Here the child's KeyType attribute, not the element name, selects
                            // the failure text.
                            CheckSelect(propertyChildNode.Attributes["KeyType"].Value, folder + "\\" + databasePath, propertyChildNodeArr[1], pointValue, out childScore, out childSubReport);
                        }
                        break;
                }
                // Each passing child adds the full proportion, e.g. with proportion 2 and two
                // passing children the score grows by 4.
                score += sourceProportion * childScore;
                subReport += childSubReport;
                // One passing child is enough to flip the point's header from \t错误 to \t正确, even
                // if other children of the same point failed.
                if (childScore > 0) subReport = subReport.Replace("\t错误", "\t正确");
            }
        }
        /// <summary>
        /// 代码比较
        /// </summary>
        /// <param name="xmlNode">XML数据节点信息</param>
        /// <param name="folder">学生文件夹路径</param>
        /// <param name="p">代码项占比</param>
        /// <param name="score">实际分数</param>
        /// <param name="subReport">答案</param>
        void CheckCode(XmlNode xmlNode, string folder, float p, ref float score, ref string subReport)
        {
            // pointValue sums the Score attributes of all code items and studentPointValue the
            // Score of items that matched; their ratio is the code score.
            float pointValue = 0;
            float studentPointValue = 0;
            // Each item adds its expected text, the student's text and a 30-dash separator to this
            // block, which is appended to subReport after the loop.
            string resultReport = "\r\n"+new string('-', 30)+"\r\n";  
            XmlNodeList childNodeList = xmlNode.SelectSingleNode("Code").ChildNodes;
            foreach (XmlNode nd1 in childNodeList)
            {
                // An item's Score counts toward the total before its checks run, so items whose
                // code cannot be read still weigh on the ratio.
                pointValue += float.Parse(nd1.Attributes["Score"].Value);
                string checkType = nd1.Attributes["Type"].Value;
                string selectSQL = nd1.SelectSingleNode("GetCode").InnerText; ;
                string checkSQL = nd1.SelectSingleNode("MainCode").InnerText;

                // GetCode starts with a command word: SELECT runs a query whose first cell is the
                // student's code, FILE reads code from a program file; other words leave GetCode's
                // own text as the student code.
                switch (selectSQL.Substring(0, selectSQL.IndexOf(" ")).ToUpper())
                {
                    case "SELECT":
                        DataTable dt = new DataTable();
                        try
                        {
                            FileData.OpenFileRecordset(folder, selectSQL, ref dt);
                        }
                        catch
                        {
                            // A failed query is replaced with an empty table so the row test below
                            // reports 【无】 instead of throwing.
                            dt = new DataTable();
                        }
                        if (dt.Rows.Count > 0) selectSQL = dt.Rows[0][0].ToString();
                        else selectSQL = "【无】";
                        break;
                    case "FILE":
                        try
                        {
                            VFPrg prg = new VFPrg();
                            selectSQL = selectSQL.Replace("File ", "").Trim();
                            string prgNmae =selectSQL.Substring(0,selectSQL.LastIndexOf(" "));
                            int lineNo =int.Parse(selectSQL.Substring(selectSQL.LastIndexOf(" ") + 1));
                            selectSQL = prg.GetFileCode(ref folder, ref prgNmae, lineNo);
                        }
                        catch
                        {
                            // Any parse or read failure for the FILE form shows 【无】 as the
                            // student's code.
                            selectSQL = "【无】";
                        }
                        break;
                }                
                resultReport +="检查代码项：\r\n";
                switch (checkType.ToUpper()) {
                    case "STR":
                        resultReport += checkSQL.Replace("|", " 或 ")+"\r\n";
                        break;
                    case "REX":
                        // Only for display: regex wildcard fragments become "...", alternatives
                        // joined by ● are shown one per line and grouping brackets turn into
                        // spaces, so the student sees a readable pattern.
                        resultReport += checkSQL.Replace("|", " 或 ").Replace("*.*[\\s\\S]*.*[\\s\\S]", "...").Replace("*.*[\\s\\S]*.*", "...").Replace("*.*[\\s\\S]*.*[\\s\\S]", "...").Replace("●", "\r\n或\r\n").Replace("\\s+", " ").Replace("(", " ").Replace(")", " ")+"\r\n";
                        break;
                    default:
                        resultReport += checkSQL+"\r\n";
                        break;
                }
                resultReport += "学生代码项：\r\n";
                resultReport += selectSQL;
                resultReport += "\r\n"+new string('-', 30)+"\r\n";
                // The student code is uppercased with spaces removed, so matching ignores spaces
                // and, for STR, case.
                selectSQL = selectSQL.ToUpper().Replace(" ","");
                // REX patterns keep their case because their letters carry regex meaning; their
                // spaces are still removed, and case is ignored by the IgnoreCase option instead.
                checkSQL = checkType.ToUpper() == "REX" ? checkSQL.Replace(" ", "") : checkSQL.ToUpper().Replace(" ", "");
                switch (checkType.ToUpper())
                {
                    case "STR":
                        try
                        {
                            // STR holds '|'-separated alternatives; the item scores once when any
                            // one of them occurs as a substring of the student's code.
                            string[] checkSQLList = checkSQL.Split(new char[] { '|' });
                            for (int m = 0; m < checkSQLList.Length; m++)
                            {
                                string subCheckSQL = checkSQLList[m];
                                if (selectSQL.IndexOf(subCheckSQL) > -1)
                                {
                                    studentPointValue += float.Parse(nd1.Attributes["Score"].Value);
                                    break;
                                }
                            }                            
                        }
                        catch {
                            checkSQL = selectSQL;
                        }
                        break;
                    case "REX":
                        // REX holds ●-separated patterns; the item scores once on the first
                        // pattern that matches.
                        string[] checkRexSQLList = checkSQL.Split(new char[]{'●'});
                        for (int m = 0; m < checkRexSQLList.Length; m++)
                        {
                            string subCheckSQL = checkRexSQLList[m];
                            // The pattern is not uppercased, so this replacement only acts on the
                            // exact text [\S\S] written in the answer and turns it into the
                            // any-character class [\s\S].
                            if (Regex.IsMatch(selectSQL, subCheckSQL.Replace("[\\S\\S]","[\\s\\S]"), RegexOptions.IgnoreCase))
                            {
                                studentPointValue += float.Parse(nd1.Attributes["Score"].Value);                          
                                break;
                            }
                        }                    
                        break;
                }
            }
            subReport += resultReport;
            // With no item weights the score is left as the caller passed it.
            if (pointValue > 0)
            {
                // E.g. items worth 2 and 3 with only the first matched give 2/5 = 0.4, and the
                // result is capped at 1.
                score = studentPointValue / pointValue;
                if (score > 1f) score = 1f;
                // The header flips to \t正确 only when every item matched.
                if (studentPointValue == pointValue) subReport = subReport.Replace("\t错误", "\t正确");
            }
        }
        /// <summary>
        /// 检查选择的查询
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="folder"></param>
        /// <param name="pointValue"></param>
        /// <param name="p"></param>
        /// <param name="scroe"></param>
        /// <param name="subReport"></param>
        void CheckQuery(XmlNode xmlNode, string folder, XmlNode pointValue, float p, ref float scroe, ref string subReport)
        {
            // KeyType looks like a prefix, an underscore, then the check name; the part after the
            // first '_' is uppercased and selects FIELDEXISTS, COLUMNCOUNT or ROWCOUNT.
            string strCheckType = xmlNode.SelectSingleNode("GridCode").Attributes["KeyType"].Value;
            strCheckType = strCheckType.Substring(strCheckType.IndexOf('_') + 1).ToUpper();
            // The query is loaded again only when its file text differs from the previous call's,
            // so consecutive points on the same query share one load.
            bool isChange = true;
            if (m_QueryFileName == null) m_QueryFileName = xmlNode.SelectSingleNode("GridCode").InnerText;
            else
            {
                isChange = !m_QueryFileName.Equals(xmlNode.SelectSingleNode("GridCode").InnerText);
                if (isChange) m_QueryFileName = xmlNode.SelectSingleNode("GridCode").InnerText;
            }
            switch (strCheckType) { 
                case "FIELDEXISTS":
                    try
                    {
                        string report = "";
                        if (isChange)
                        {
                            VFQuery.GetQueryDataTable(folder, m_QueryFileName,ref m_QueryInfoDT, ref report);
                        }
                        try
                        {
                            // DataColumnCollection returns null for an unknown column name, so
                            // reading ColumnName throws and the inner catch reports that the
                            // column was not found.
                            string test = m_QueryInfoDT.Columns[pointValue.Attributes["value"].Value].ColumnName;
                            subReport += "包含列【" + pointValue.Attributes["value"].Value + "】";
                            subReport = subReport.Replace("\t错误", "\t正确");
                            // A passing query check adds the whole proportion p to the running
                            // total held by GetGrid.
                            scroe += p * 1;
                        }
                        catch
                        {
                            subReport += "没有找到列";
                        }
                    }
                    catch
                    {
                         subReport += "没有找到列";
                    }
                    break;
                case "COLUMNCOUNT":
                    try
                    {
                        string report = "";
                        if (isChange)
                        {
                            VFQuery.GetQueryDataTable(folder, m_QueryFileName, ref m_QueryInfoDT, ref report);
                        }
                        try
                        {
                            // Counts are compared as strings, so the expected value must be
                            // written exactly as the integer's ToString, e.g. "5" and not "05".
                            if (pointValue.Attributes["value"].Value.Equals(m_QueryInfoDT.Columns.Count.ToString()))
                            {
                                subReport +=pointValue.Attributes["value"].Value;
                                subReport = subReport.Replace("\t错误", "\t正确");
                                scroe += p * 1;
                            }
                            else
                            {
                                // On a mismatch the student's actual column count is shown as the
                                // answer.
                                subReport += m_QueryInfoDT.Columns.Count.ToString();
                            }
                        }
                        catch
                        {
                            subReport += "错误";
                        }
                    }
                    catch(Exception ex)
                    {
                        subReport += "错误";
                    }
                    break;
                case "ROWCOUNT":
                    try
                    {
                        string report = "";
                        if (isChange)
                        {
                            VFQuery.GetQueryDataTable(folder, m_QueryFileName, ref m_QueryInfoDT, ref report);
                        }
                        try
                        {
                            if (pointValue.Attributes["value"].Value.Equals(m_QueryInfoDT.Rows.Count.ToString()))
                            {
                                subReport += pointValue.Attributes["value"].Value;
                                subReport = subReport.Replace("\t错误", "\t正确");
                                scroe += p * 1;
                            }
                            else
                            {
                                // On a mismatch the student's actual row count is shown as the
                                // answer.
                                subReport += m_QueryInfoDT.Rows.Count.ToString();
                            }
                        }
                        catch
                        {
                            subReport += "错误";
                        }
                    }
                    catch(Exception ex)
                    {
                        subReport += "错误";
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 获取库存STRUCT XML字符
        /// </summary>
        /// <param name="srcFolder"></param>
        /// <param name="desFolder"></param>
        /// <param name="structXML"></param>
        public void GetStruct(string srcFolder, string desFolder, ref string structXML)
        {
            // desFolder must exist before its path is normalised.
            if (!Directory.Exists(desFolder))
            {
                throw new Exception("未找到文件夹 " + desFolder);
            }
            // Both folders are given a trailing backslash so the readers below can append file
            // names directly.
            desFolder = desFolder.Substring(desFolder.Length - 1).Equals("\\") ? desFolder : desFolder + "\\";
            if (!Directory.Exists(desFolder))
            {
                throw new Exception("未找到文件夹 " + srcFolder);
            }
            srcFolder = srcFolder.Substring(srcFolder.Length - 1).Equals("\\") ? srcFolder : srcFolder + "\\";
            List<string> fileList = new List<string>();
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<VFStruct></VFStruct>");
            // The project reader runs first, and the same fileList is passed to the free-file
            // reader, so the second call receives whatever the first put into the list.
            VFPJX pjx = new VFPJX(desFolder, srcFolder);
            string childXML = "";
            pjx.GetPJXStruct(ref childXML, ref fileList);
            // Each reader returns an XML fragment that is appended inside the single VFStruct
            // root, project part first.
            xml.SelectSingleNode("VFStruct").InnerXml += childXML;
            VFFree free = new VFFree(desFolder, srcFolder);
            childXML = "";
            free.GetFreeStruct(ref childXML, ref fileList);
            xml.SelectSingleNode("VFStruct").InnerXml += childXML;
            structXML = xml.InnerXml;
            
        }
        /// <summary>
        /// 比对库存和回传
        /// </summary>
        /// <param name="folder">文件夹</param>
        /// <param name="gridXML">答案XML</param>
        /// <param name="score">分数</param>
        /// <param name="report">检查报告</param>
        public void GetGrid(string folder, string gridXML, out float score, out string report)
        {
            // gridXML has a VFGrid root whose children are grading points with SourceProportion,
            // GridCode (itself an XML string), des, value and name attributes.
            score = 0f; report = "";
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(gridXML);
            float pointSum = 0f;
            foreach (XmlNode nd in xml.SelectSingleNode("VFGrid").ChildNodes)
            {
                // Weights are summed for every point, passed or not, and the total is divided by
                // this sum at the end.
                pointSum += float.Parse( nd.Attributes["SourceProportion"].Value);
                string subReport = "";                
                XmlDocument xmlByCode = new XmlDocument();
                // The GridCode attribute is parsed as its own document; the name of its first
                // element chooses the check kind.
                xmlByCode.LoadXml(nd.Attributes["GridCode"].Value);
                switch (xmlByCode.FirstChild.Name.ToUpper())
                {
                    case "PROPERTY":
                        // Property points whose KeyType begins with QPR are query checks; KeyType
                        // must have at least three characters or Substring throws.
                        if (xmlByCode.FirstChild.SelectSingleNode("GridCode").Attributes["KeyType"].Value.Substring(0, 3).Equals("QPR"))
                        {
                            // Each point's report starts marked \t错误 with the expected answer; the
                            // checks append the student's answer and may flip the mark to \t正确.
                            subReport = "【" + nd.Attributes["des"].Value + "】\t错误\n\t标准答案：" + nd.Attributes["value"].Value + "\n\t学生答案：";
                            CheckQuery(xmlByCode.FirstChild, folder, nd, float.Parse(nd.Attributes["SourceProportion"].Value), ref score, ref subReport);
                        }
                        else
                        {
                            subReport = "【" + nd.Attributes["des"].Value + "】\t错误\n\t标准答案：" + nd.Attributes["value"].Value + "\n\t学生答案：";                            
                            CheckProperty(xmlByCode.FirstChild, folder, nd.Attributes["value"].Value, float.Parse(nd.Attributes["SourceProportion"].Value), ref score, ref subReport);
                        }
                        break;
               
                    case "RECORDSET":
                        subReport = "【" + nd.Attributes["des"].Value + "】\t错误\n\t标准答案：" + nd.Attributes["value"].Value + "\n\t学生答案："; 
                        CheckProperty(xmlByCode.FirstChild, folder, nd.Attributes["value"].Value, float.Parse(nd.Attributes["SourceProportion"].Value), ref score, ref subReport);
                        break;
                    case "CODE":
                        subReport = "【代码检查 " + nd.Attributes["name"].Value + "】\t错误\n\t标准答案：运行状态与匹配检查\n\t学生答案：";
                        float checkCodeScore = 0;
                        // CheckCode returns a 0 to 1 ratio in its own variable, which is then
                        // scaled by the point's weight here, unlike the other checks that add to
                        // score directly.
                        CheckCode(xmlByCode.FirstChild, folder, float.Parse(nd.Attributes["SourceProportion"].Value), ref checkCodeScore, ref subReport);
                        score += float.Parse(nd.Attributes["SourceProportion"].Value) * checkCodeScore;
                        break;
                }
                report += subReport + "\n\n";
            }
            // E.g. weights 2 and 3 with only the first passing give 2 / 5 = 0.4; with no weights
            // at all the raw score is returned.
            if (pointSum > 0) score = score / pointSum;
        }
    }
}
