/*
 * Imports questions from spreadsheet tables and saves single questions to the exam database. Two
 * readers open Sheet1 of an Excel file through OLE DB and return its DataSet only when the
 * recognised column headers fit the chosen question type; otherwise they throw. Two dispatchers
 * route a loaded table by qi.Type to an import routine for that type, and the chapter-aware one
 * resolves each row's 章节 value against a TreeView. Each import routine reuses one QuestionInfo,
 * fills it row by row and saves it through CreateQuestion(ref SqlData, ref QuestionInfo) on one
 * shared connection, raising BeforInport, InportingQuestion and InportOver around the work. The
 * public CreateQuestion overloads open their own connection and progress UI and close both when
 * done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataAccessLayer;
using Encryption.Compress;
using System.Xml;
using DiskIO;
using System.Windows.Forms;
using System.Drawing;

namespace Question
{
    public partial class QuestionManager
    {

        #region 私有方法
        /// <summary>
        /// Imports one typing question per row and places each under the chapter named in its 章节
        /// cell. The caller's qi is reused: each row overwrites QuestionID, content, answer and
        /// difficulty, and any field a row does not set keeps its earlier value. Progress is
        /// reported once per row, and InportingQuestionIndex is the 1-based row number whether or
        /// not the row was saved.
        /// </summary>
        private void ImportUnitTypingQuestion(ref DataTable dt, QuestionInfo qi, TreeView tv)
        {
            SqlData sd = new SqlData();
            // One event object is reused for every progress report, so a listener that keeps the
            // reference sees its latest values.
            InportingQuestionEvent eventResult = new InportingQuestionEvent();
            try
            {
                // The progress UI and connection string are set on sd before any row is read. The
                // same sd serves every CreateQuestion call and is closed in finally.
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                // Listeners learn the total row count before the first row is processed.
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent bs = new BeforeInportQuestionEvent();
                    bs.QuestionCount = dt.Rows.Count;
                    BeforInport(this, bs);
                }
                int index = 0;
                foreach (DataRow rowX in dt.Rows)
                {
                    string errorInfo = "";
                    index++;
                    // A fresh ID is drawn per row, so each saved row becomes a separate question
                    // rather than reusing the previous row's key.
                    qi.QuestionID = System.Guid.NewGuid();
                    // guid starts empty on each row, so a row is rejected below if the table has
                    // no 章节 column or the chapter is not found.
                    Guid guid = System.Guid.Empty;
                    string unitName="";
                    // Columns are matched by trimmed header name, so spaces around a header do not
                    // matter; columns with other names are ignored.
                    foreach (DataColumn colX in dt.Columns)
                    {
                        if (colX.ColumnName.Trim().Equals("章节"))
                        {
                            unitName = rowX[colX.ColumnName].ToString().Trim();
                            // GetUnitByContent looks the chapter text up in tv, and an empty Guid
                            // result is treated as not found.
                            guid = GetUnitByContent(tv, unitName);
                        }
                        else if (colX.ColumnName.Trim().Equals("题干"))
                        {

                            // Assigning plain text to a RichTextBox and reading Rtf turns the stem
                            // into RTF in the font set here. Content stores that RTF, while
                            // ContentText keeps the plain text.
                            RichTextBox rtb = new RichTextBox();
                            rtb.Font = new System.Drawing.Font("宋体",10.5f);
                            qi.ContentText = rowX[colX.ColumnName].ToString();
                            rtb.Text = qi.ContentText;
                            qi.Content = rtb.Rtf;
                            // For typing questions the answer is the same text as the stem, so an
                            // empty stem cell also means an empty answer and the row is rejected
                            // below.
                            qi.Answer = rowX[colX.ColumnName].ToString();
                        }
                        else if (colX.ColumnName.Trim().Equals("难度"))
                        {
                            // The cell text is converted by GetDifficultyCoefficient. Without a 难度
                            // column, the coefficient from the previous row or from the caller
                            // stays in qi.
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(rowX[colX.ColumnName].ToString());
                        }
                    }
                    eventResult.InportingQuestionIndex = index;
                    // This inner try keeps a failure on one row from ending the import: the
                    // exception message becomes that row's error and the loop continues.
                    try
                    {
                        // An unknown chapter is reported and the row is not saved.
                        if (Guid.Empty.Equals(guid))
                        {
                            errorInfo = "章节" + unitName + "不存在";
                        }
                        else
                        {
                            qi.ClassID = guid;
                        }
                        // The chapter error takes precedence; the missing-answer message is set
                        // only when the chapter was found.
                        if (errorInfo == "" && !qi.Answer.Equals(""))
                        {
                            CreateQuestion(ref sd, ref qi);
                        }
                        else if (errorInfo == "")
                        {
                            errorInfo = "没有设置试题答案";
                        }
                    }
                    catch (Exception exception)
                    {
                        // The exception message replaces any error text set earlier for this row.
                        errorInfo = exception.Message;
                    }
                    // The shared eventResult carries the row index and either an empty string for
                    // success or the error text.
                    if (InportingQuestion != null)
                    {
                        eventResult.InportingInfo = errorInfo;
                        InportingQuestion(this, eventResult);
                    }
                }
            }
            catch (Exception oError)
            {
                // Reached only when something outside the per-row try throws, such as reading a
                // cell or looking up a chapter. The import stops, and the message is reported with
                // whatever index eventResult last held.
                if (InportingQuestion != null)
                {
                    eventResult.InportingInfo = oError.Message;
                    InportingQuestion(this, eventResult);
                }
            }
            finally
            {
                // The finally block runs on success and on failure alike, so InportOver is raised
                // once per call with an empty Info, after sd and the progress UI are closed.
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent oe = new InportQuestionOverEvent();
                    oe.Info = "";
                    InportOver(this, oe);
                }
            }
        }
        /// <summary>
        /// Imports matching questions, where several rows make up one question. A row with a blank
        /// 答案 and a 题干 other than ### supplies the stem and lettered options, and each row with
        /// both 题干 and 答案 filled adds one pair. A row with 题干 ### and a blank 答案 closes the group
        /// and saves it. Example: rows (stem, blank), (cat, A), (dog, B), (###, blank) give one
        /// question with two pairs. Tests drop only space characters, so " # ## " counts as ###.
        /// </summary>
        private void ImportUnitPeiduiQuestion(ref DataTable dt, QuestionInfo qi, TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eventResult = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent bs = new BeforeInportQuestionEvent();
                    // The count given to listeners is the number of table rows, including stem and
                    // ### rows, not the number of questions.
                    bs.QuestionCount = dt.Rows.Count;
                    BeforInport(this, bs);
                }
                // answerString, peiduiList and guid live outside the row loop because they collect
                // values across all rows of a group.
                string answerString = "<list>";
                // index starts at 1 and advances only after a group is saved. It therefore numbers
                // saved questions, and after a failed group the next group reports the same index.
                int index = 1;
                List<String> peiduiList = new List<string>();
                // guid is not reset per row. The chapter from the last stem row stays in force for
                // the group, and for later groups until another stem row changes it.
                Guid guid = System.Guid.Empty;
                foreach (DataRow rowX in dt.Rows)
                {
                    string errorInfo = "";
                    // A stem row rebuilds the question text and options but saves nothing yet.
                    if( rowX["答案"].ToString().Replace(" ","")=="" && rowX["题干"].ToString().Replace(" ","")!="###")
                    {
                        RichTextBox rtb = new RichTextBox();
                        rtb.Font = new System.Drawing.Font("宋体",10.5f);
                        // 65 is the character code of 'A', so option columns are labelled A), B),
                        // C) and so on in column order.
                        int asci = 65;
                        string beforeString = "";
                        // Column order matters here. The stem is held in beforeString when the 题干
                        // column is seen and is appended to ContentText only when the 答案 column
                        // follows. Options in columns between the two therefore appear before the
                        // stem, and if 题干 comes after 答案 the stem is never appended.
                        foreach (DataColumn colX in dt.Columns)
                        {
                            if (colX.ColumnName.Trim().Equals("章节"))
                            {
                                string unitName = rowX[colX.ColumnName].ToString().Trim();
                                guid  = GetUnitByContent(tv, unitName);
                            }
                            else if (colX.ColumnName.Trim().Equals("难度"))
                            {
                                qi.DifficultyCoefficient = GetDifficultyCoefficient(rowX[colX.ColumnName].ToString());
                            }
                            else if (colX.ColumnName.Trim().Equals("答案"))
                            {
                                // ContentText is appended to, not replaced, so a second stem row
                                // before ### adds to the same question text.
                                qi.ContentText = qi.ContentText + beforeString;
                                beforeString = "";
                            }
                            else if (colX.ColumnName.Trim().Equals("题干"))
                            {
                                beforeString = rowX[colX.ColumnName].ToString() + "\r\n";
                            }
                            else
                            {
                                // Every column not named 章节, 难度, 答案 or 题干 is treated as an option,
                                // blank cells included, each on its own line such as "A) red".
                                qi.ContentText += "" + (char)asci + ") " + rowX[colX.ColumnName].ToString() + "\r\n";
                                asci = asci + 1;
                            }
                        }
                        // Content is rebuilt as RTF from the whole accumulated ContentText after
                        // each stem row.
                        rtb.Text = qi.ContentText;
                        qi.Content=rtb.Rtf;
                    }
                   eventResult.InportingQuestionIndex = index;
                    // Each pair row becomes one peidui element. Setting the attributes through
                    // XmlDocument escapes quotes and angle brackets in the cell text.
                    if (rowX["题干"].ToString().Replace(" ", "") != "###" && rowX["答案"].ToString().Replace(" ","")!="")
                    {
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.LoadXml("<peidui title='' answer=''></peidui>");
                        xmlDocument.SelectSingleNode("peidui").Attributes["title"].Value = rowX["题干"].ToString().Trim();
                        xmlDocument.SelectSingleNode("peidui").Attributes["answer"].Value = rowX["答案"].ToString().Trim();
                        peiduiList.Add(xmlDocument.OuterXml);
                    }
                    // The closing row is ### with a blank answer. A row with ### and a filled 答案
                    // matches none of the three tests and is skipped with no progress event.
                    if (rowX["题干"].ToString().Replace(" ", "") == "###" && rowX["答案"].ToString().Replace(" ","")=="")
                    {
                        // Reverse flips the list in place, so pairs are written last-added first:
                        // for rows cat then dog, dog's element comes before cat's.
                        peiduiList.Reverse();
                        foreach (string s in peiduiList)
                        {
                            answerString += s;
                        }
                        answerString += "</list>";
                        qi.Answer=answerString;
                        try
                        {
                            if (Guid.Empty.Equals(guid))
                            {
                                // A missing chapter sets the error message and the save below is
                                // skipped.
                                errorInfo = "章节不存在";
                            }
                            else
                            {
                                qi.ClassID = guid;
                            }
                            // "<list></list>" is 13 characters, so Length > 13 requires at least
                            // one pair element in the group.
                            if (errorInfo == "" && qi.Answer.Length > 13)
                            {
                                // A new ID is drawn for each saved group.
                                qi.QuestionID = System.Guid.NewGuid();
                                CreateQuestion(ref sd, ref qi);
                                index=index+1;
                                // After a save the group state is reset, so the next stem row
                                // starts an empty question.
                                peiduiList.Clear();
                                answerString = "<list>";
                                qi.ContentText = "";
                            }
                            else
                            {
                                // On this path the pair list, answerString and ContentText are
                                // reset, so nothing of the failed group reaches the next group.
                                if (errorInfo == "")
                                {
                                    errorInfo = "没有设置试题答案";
                                }
                                peiduiList.Clear();
                                answerString = "<list>";
                                qi.ContentText = "";
                            }
                        }
                        catch (Exception exception)
                        {
                            // The same reset happens when saving throws, and the exception message
                            // is reported for the group.
                            peiduiList.Clear();
                            answerString = "<list>";
                            qi.ContentText = "";
                            errorInfo = exception.Message;
                        }
                        // Progress is reported once per closing ### row, not once per table row.
                        if (InportingQuestion != null)
                        {
                            eventResult.InportingInfo = errorInfo;
                            InportingQuestion(this, eventResult);
                        }
                    }
                }
            }
            catch (Exception oError)
            {
                // As in the typing import, a failure outside the per-group try ends the whole
                // import, and the groups saved before it remain saved.
                if (InportingQuestion != null)
                {
                    eventResult.InportingInfo = oError.Message;
                    InportingQuestion(this, eventResult);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent oe = new InportQuestionOverEvent();
                    oe.Info = "";
                    InportOver(this, oe);
                }
            }


        }
        /// <summary>
        /// Imports word questions one per row and builds the answer as an XML list with a single
        /// custom element that holds the answer cell and the option cells. Columns other than 章节,
        /// 题干, 难度 and 答案 are options; non-blank ones are trimmed and joined with ●, so cells
        /// "apple", " ", "pear" give the option "apple●pear".
        /// </summary>
        private void ImportUnitEnglishQuestion(ref DataTable dt, QuestionInfo qi, TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eventResult = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent bs = new BeforeInportQuestionEvent();
                    bs.QuestionCount = dt.Rows.Count;
                    BeforInport(this, bs);
                }
                int index = 1;
                foreach (DataRow rowX in dt.Rows)
                {
                    string errorInfo = "";
                    // These values are reset for each row, unlike the matching import where state
                    // spans a group.
                    string answerString = "";
                    string optionString = "";
                    Guid guid = System.Guid.Empty;
                    string unitName = "";
                    foreach (DataColumn colX in dt.Columns)
                    {
                        if (colX.ColumnName.Trim().Equals("章节"))
                        {
                            unitName = rowX[colX.ColumnName].ToString().Trim();
                            guid = GetUnitByContent(tv, unitName);
                        }
                        else if (colX.ColumnName.Trim().Equals("题干"))
                        {

                            RichTextBox rtb = new RichTextBox();
                            rtb.Font = new System.Drawing.Font("宋体",10.5f);
                            qi.ContentText = rowX[colX.ColumnName].ToString();
                            rtb.Text = qi.ContentText;
                            qi.Content = rtb.Rtf;
                        }
                        else if (colX.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(rowX[colX.ColumnName].ToString());
                        }
                        else if (colX.ColumnName.Trim().Equals("答案"))
                        {
                            // The answer cell is stored untrimmed.
                            answerString = rowX[colX.ColumnName].ToString();
                        }
                        else
                        {
                            // A cell of only spaces counts as blank and is left out of the
                            // options.
                            if (!rowX[colX.ColumnName].ToString().Replace(" ","").Equals(""))
                            {
                                optionString += rowX[colX.ColumnName].ToString().Trim() + "●";
                            }
                        }
                    }
                    // index counts saved questions starting at 1; rows that fail do not advance
                    // it.
                    eventResult.InportingQuestionIndex = index;
                    XmlDocument xmlDocument = new XmlDocument();
                    // The answer wraps one custom node with weight 1, showtype 2 and sort 1.
                    xmlDocument.LoadXml("<list><custom weight='1' sort='' title='' answer='' showtype='2' option=''></custom></list>");
                    XmlNode node = xmlDocument.SelectSingleNode("list").SelectSingleNode("custom");
                    // The final "●" separator is removed here. If a row has no non-blank option
                    // cell, the option stays empty.
                    node.Attributes["option"].Value = optionString.Length > 0 ? optionString.Substring(0, optionString.Length - 1) : "";
                    node.Attributes["answer"].Value = answerString;
                    node.Attributes["sort"].Value = "1";
                    // qi.Answer is set before the chapter check, so a rejected row still leaves
                    // this XML in qi until the next row overwrites it.
                    qi.Answer = xmlDocument.OuterXml;
                    try
                    {
                        if (Guid.Empty.Equals(guid))
                        {
                            errorInfo = "章节" + unitName + "不存在";
                        }
                        else
                        {
                            qi.ClassID = guid;
                        }
                        // The Answer XML without any answer or options is already longer than 90
                        // characters, so a blank answer cell is checked on its own.
                        if (errorInfo == "" && !answerString.Replace(" ", "").Equals("") && qi.Answer.Length > 90)
                        {
                            qi.QuestionID = System.Guid.NewGuid();
                            CreateQuestion(ref sd, ref qi);
                            index=index+1;
                            // ContentText is cleared only after a save. A failed row leaves its
                            // stem text, which the next row's 题干 column replaces.
                            qi.ContentText = "";
                        }
                        else if (errorInfo == "")
                        {
                            errorInfo = "没有设置试题答案";
                        }
                    }
                    catch (Exception exception)
                    {
                        errorInfo = exception.Message;
                    }
                    if (InportingQuestion != null)
                    {
                        eventResult.InportingInfo = errorInfo;
                        InportingQuestion(this, eventResult);
                    }
                }
            }
            catch (Exception oError)
            {
                if (InportingQuestion != null)
                {
                    eventResult.InportingInfo = oError.Message;
                    InportingQuestion(this, eventResult);
                }
            }
            finally
            {
                // The connection and progress UI are closed before InportOver is raised.
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent oe = new InportQuestionOverEvent();
                    oe.Info = "";
                    InportOver(this, oe);
                }
            }

        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Reads Sheet1 of an Excel file into a DataSet and returns it only if its headers fit the
        /// question type qt. Each column whose trimmed name is one of five recognised names adds
        /// one to count, so a repeated header counts twice. For single choice, multiple choice and
        /// word questions, exactly three names must be found and the sheet must have more columns
        /// than that: headers 题干, 答案, 难度, A, B give count 3 and 5 columns, so the DataSet is
        /// returned.
        /// </summary>
        public DataSet ReadXlsQuestionInfo(string xlsFile, QuestionType qt)
        {
            try
            {
                // ACE OLE DB reads the workbook. HDR=Yes takes the first row as column names, and
                // IMEX=1 reads mixed-type columns as text. The file path is concatenated into the
                // connection string as given.
                OleData od = new OleData("Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + xlsFile + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'");
                // The sheet must be named Sheet1; any other name makes the query fail, and the
                // catch below adds the rename hint.
                DataSet ds = od.ExecuteTSqlDataSet("SELECT * FROM [Sheet1$]");
                int count = 0;
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    string columnName = col.ColumnName.Trim();
                    if (columnName == "题干")
                    {
                        count++;
                    }
                    else if (columnName == "答案")
                    {
                        count++;
                    }
                    else if (columnName == "难度")
                    {
                        count++;
                    }
                    else if (columnName == "考试文件")
                    {
                        count++;
                    }
                    else if (columnName == "结果文件")
                    {
                        count++;
                    }
                }
                // Fill and program types are returned without any header check. Office types need
                // at least four recognised names; yes/no and subjective types need at least three.
                switch (qt)
                {
                    case QuestionType.QT_RADIO:
                    case QuestionType.QT_CHECK:
                    case QuestionType.QT_E_WORDS:
                        if (count == 3)
                        {
                            if (ds.Tables[0].Columns.Count > 3)
                            {
                                return ds;
                            }
                        }
                        break;
                    case QuestionType.QT_YESNO:
                        if (count >= 3)
                        {
                            return ds;
                        }
                        break;
                    case QuestionType.QT_FILL:
                    case QuestionType.QT_C_SAQFILL:
                        return ds;
                    case QuestionType.QT_PEIDUICHECK:
                    case QuestionType.QT_PEIDUIRADIO:
                        if (count == 3)
                        {
                            if (ds.Tables[0].Columns.Count > 3)
                            {
                                return ds;
                            }
                        }
                        break;
                    case QuestionType.QT_TYPING:
                    case QuestionType.QT_C_TYPING:
                    case QuestionType.QT_CE_TYPING:
                    case QuestionType.QT_E_WRITE:
                    case QuestionType.QT_E_PARAGRAPHTRANS:
                    case QuestionType.QT_E_WRITING:
                    case QuestionType.QT_C_ZHLS:
                    case QuestionType.QT_C_GLOSSARY:
                    case QuestionType.QT_C_SAQS:
                    case QuestionType.QT_C_FUHETI:
                    case QuestionType.QT_CUSTOM_OPERCTIVE:
                    case QuestionType.QT_BI_INSIDECLASS:
                    case QuestionType.QT_BI_OUTSIDECLASS:
                        if (count >= 3)
                        {
                            return ds;
                        }
                        break;
                    case QuestionType.QT_PROCEDURE_ERROR:
                    case QuestionType.QT_PROCEDURE_FILL:
                        return ds;
                    case QuestionType.QT_OFFICE_OPERCTIVE:
                    case QuestionType.QT_WORD_OPERCTIVE:
                    case QuestionType.QT_EXCEL_OPERCTIVE:
                    case QuestionType.QT_PPT_OPERCTIVE:
                    case QuestionType.QT_ACCESS_OPERCTIVE:
                        if (count >= 4)
                        {
                            return ds;
                        }
                        break;
                }
                // Any type not returned above ends here, including types with no case such as the
                // Windows ones. This exception is itself caught below and rethrown with the Excel
                // read message in front.
                throw new Exception("表格中列名称错误,请按示例图片进行调整!");
            }
            catch (Exception exception)
            {
                // Every failure, whether from OLE DB or from the header check, surfaces as a new
                // Exception whose message joins the Sheet1 hint and the inner message.
                throw new Exception("读取Excel文件失败\r\n请将试题信息所在工作表名称修改为Sheet1\r\n错误信息：" + exception.Message);
            }

        }
        /// <summary>
        /// Works like ReadXlsQuestionInfo for sheets that carry a 章节 column, and it also recognises
        /// 文件. Choice, word and matching types need exactly five recognised names and at least one
        /// further column; office types need at least five.
        /// </summary>
        public DataSet ReadUnitXlsQuestionInfo(string xlsFile, QuestionType qt)
        {
            try
            {
                OleData od = new OleData("Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;Data Source=" + xlsFile + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'");
                DataSet ds = od.ExecuteTSqlDataSet("SELECT * FROM [Sheet1$]");
                int count = 0;
                foreach (DataColumn col in ds.Tables[0].Columns)
                {
                    string columnName = col.ColumnName.Trim();
                    if (columnName == "章节")
                    {
                        count++;
                    }
                    else if (columnName == "题干")
                    {
                        count++;
                    }
                    else if (columnName == "答案")
                    {
                        count++;
                    }
                    else if (columnName == "难度")
                    {
                        count++;

                    }
                    else if (columnName == "文件")
                    {
                        count++;
                    }
                    else if (columnName == "考试文件")
                    {
                        count++;
                    }
                    else if (columnName == "结果文件")
                    {
                        count++;
                    }
                }
                switch (qt)
                {
                    case QuestionType.QT_RADIO:
                    case QuestionType.QT_CHECK:
                    case QuestionType.QT_E_WORDS:
                        if (count == 5)
                        {
                            if (ds.Tables[0].Columns.Count > 5)
                            {
                                return ds;
                            }
                        }
                        break;
                    case QuestionType.QT_YESNO:
                        if (count >= 5)
                        {
                            return ds;
                        }
                        break;
                    case QuestionType.QT_FILL:
                    case QuestionType.QT_C_SAQFILL:
                        return ds;
                    case QuestionType.QT_PEIDUICHECK:
                    case QuestionType.QT_PEIDUIRADIO:
                        if (count == 5)
                        {
                            if (ds.Tables[0].Columns.Count > 5)
                            {
                                return ds;
                            }
                        }
                        break;
                    case QuestionType.QT_TYPING:
                    case QuestionType.QT_C_TYPING:
                    case QuestionType.QT_CE_TYPING:
                    case QuestionType.QT_E_WRITE:
                    case QuestionType.QT_E_PARAGRAPHTRANS:
                    case QuestionType.QT_E_WRITING:
                    case QuestionType.QT_C_ZHLS:
                    case QuestionType.QT_C_GLOSSARY:
                    case QuestionType.QT_C_SAQS:
                    case QuestionType.QT_C_FUHETI:
                    case QuestionType.QT_CUSTOM_OPERCTIVE:
                    case QuestionType.QT_BI_INSIDECLASS:
                    case QuestionType.QT_BI_OUTSIDECLASS:
                        // Subjective types need at least four recognised names here, one more than
                        // in ReadXlsQuestionInfo.
                        if (count >= 4)
                        {
                            return ds;
                        }
                        break;
                    case QuestionType.QT_PROCEDURE_ERROR:
                    case QuestionType.QT_PROCEDURE_FILL:
                        return ds;

                    case QuestionType.QT_OFFICE_OPERCTIVE:
                    case QuestionType.QT_WORD_OPERCTIVE:
                    case QuestionType.QT_EXCEL_OPERCTIVE:
                    case QuestionType.QT_PPT_OPERCTIVE:
                    case QuestionType.QT_ACCESS_OPERCTIVE:
                        if (count >= 5)
                        {
                            return ds;
                        }
                        break;
                }
                throw new Exception("表格中列名称错误,请按示例图片进行调整!");
            }
            catch (Exception exception)
            {
                throw new Exception("读取Excel文件失败\r\n请将试题信息所在工作表名称修改为Sheet1\r\n错误信息：" + exception.Message);
            }
        }
        /// <summary>
        /// Routes a loaded table to the import routine for qi.Type, without placing questions under
        /// chapters.
        /// </summary>
        public void ImportQuestion(ref DataTable dt, QuestionInfo qi, string fileDir)
        {
            switch (qi.Type)
            {
                case QuestionType.QT_RADIO:
                case QuestionType.QT_CHECK:
                    ImportChangeQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_YESNO:
                    ImportYesNoQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_FILL:
                case QuestionType.QT_C_SAQFILL:
                    // For fill and program types, the caller passes the separator character as the
                    // first character of qi.Answer. It is taken out and Answer is cleared before
                    // the import, so Answer must not be empty here.
                    char sp_c = qi.Answer.ToCharArray()[0];
                    qi.Answer = "";
                    ImportFillQuestion(ref dt, qi, sp_c);
                    break;
                case QuestionType.QT_PEIDUICHECK:
                case QuestionType.QT_PEIDUIRADIO:
                    ImportPeiduiQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_TYPING:
                case QuestionType.QT_C_TYPING:
                case QuestionType.QT_CE_TYPING:
                    ImportTypingQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_E_WORDS:
                    ImportEnglishQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_E_WRITE:
                case QuestionType.QT_E_PARAGRAPHTRANS:
                case QuestionType.QT_E_WRITING:
                case QuestionType.QT_C_ZHLS:
                case QuestionType.QT_C_GLOSSARY:
                case QuestionType.QT_C_SAQS:
                case QuestionType.QT_C_FUHETI:
                case QuestionType.QT_CUSTOM_OPERCTIVE:
                case QuestionType.QT_BI_INSIDECLASS:
                case QuestionType.QT_BI_OUTSIDECLASS:
                    ImportSubjectivityQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_PROCEDURE_ERROR:
                case QuestionType.QT_PROCEDURE_FILL:
                    char pro_c = qi.Answer.ToCharArray()[0];
                    qi.Answer = "";
                    ImportProcedureFillErrorQuestion(ref dt, qi, pro_c);
                    break;
                case QuestionType.QT_OFFICE_OPERCTIVE:
                case QuestionType.QT_WORD_OPERCTIVE:
                case QuestionType.QT_EXCEL_OPERCTIVE:
                case QuestionType.QT_PPT_OPERCTIVE:
                case QuestionType.QT_ACCESS_OPERCTIVE:
                    ImportOfficeQuestion(ref dt, qi, fileDir);
                    break;
                // Windows types, and any type without a case, are accepted and nothing is
                // imported.
                case QuestionType.QT_WINDOWS_FILE:
                case QuestionType.QT_WINDOWS_DISPLAY_SETTING:
                case QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                    break;
            }
        }

        /// <summary>
        /// This is the chapter-aware dispatch. The two matching types go to ImportUnitPeiduiQuestion.
        /// The Windows types are ignored.
        /// </summary>
        public void ImportUnitQuestion(ref DataTable dt, QuestionInfo qi, string fileDir, TreeView tv)
        {
            switch (qi.Type)
            {
                case QuestionType.QT_RADIO:
                case QuestionType.QT_CHECK:
                    ImportUnitChangeQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_YESNO:
                    ImportUnitYesNoQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_FILL:
                case QuestionType.QT_C_SAQFILL:
                    // As in ImportQuestion, the first character of qi.Answer is the separator, so
                    // Answer must not be empty.
                    char sp_c = qi.Answer.ToCharArray()[0];
                    qi.Answer = "";
                    ImportUnitFillQuestion(ref dt, qi, sp_c, tv);
                    break;
                case QuestionType.QT_TYPING:
                case QuestionType.QT_C_TYPING:
                case QuestionType.QT_CE_TYPING:
                    ImportUnitTypingQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_E_WORDS:
                    ImportUnitEnglishQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_E_WRITE:
                case QuestionType.QT_E_PARAGRAPHTRANS:
                case QuestionType.QT_E_WRITING:
                case QuestionType.QT_C_ZHLS:
                case QuestionType.QT_C_GLOSSARY:
                case QuestionType.QT_C_SAQS:
                case QuestionType.QT_C_FUHETI:
                case QuestionType.QT_CUSTOM_OPERCTIVE:
                case QuestionType.QT_BI_INSIDECLASS:
                case QuestionType.QT_BI_OUTSIDECLASS:
                    ImportUnitSubjectivityQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_PROCEDURE_ERROR:
                case QuestionType.QT_PROCEDURE_FILL:
                    char pro_c = qi.Answer.ToCharArray()[0];
                    qi.Answer = "";
                    ImportUnitProcedureFillErrorQuestion(ref dt, qi, pro_c, tv);
                    break;
                case QuestionType.QT_PEIDUIRADIO:
                case QuestionType.QT_PEIDUICHECK:
                    ImportUnitPeiduiQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_OFFICE_OPERCTIVE:
                case QuestionType.QT_WORD_OPERCTIVE:
                case QuestionType.QT_EXCEL_OPERCTIVE:
                case QuestionType.QT_PPT_OPERCTIVE:
                case QuestionType.QT_ACCESS_OPERCTIVE:
                    ImportUnitOfficeQuestion(ref dt, qi, fileDir, tv);
                    break;
                case QuestionType.QT_WINDOWS_FILE:
                case QuestionType.QT_WINDOWS_DISPLAY_SETTING:
                case QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                    break;
            }
        }
        /// <summary>
        /// Saves one question on its own connection and shows a progress UI while it runs. The UI
        /// is closed and the connection released in finally, whether or not the save throws.
        /// </summary>
        public void CreateQuestion(ref QuestionInfo qi)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.ShowProcessUI("正在保存试题基础信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                CreateQuestion(ref sd, ref qi);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// Runs the CreateQuestion stored procedure on the caller's sd, which must already have its
        /// connection string. It does not close sd, so the import loops can reuse one connection
        /// for many rows.
        /// </summary>
        void CreateQuestion(ref SqlData sd, ref QuestionInfo qi)
        {
            try
            {
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                // Only Content is compressed with ZipComress.CompressString; ContentText and
                // Answer are stored as given.
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                // Built-in groups are stored as their enum value, while QGT_CUSTOM stores
                // qi.CustomGroup instead.
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (qi.Group != QuestionGroupType.QGT_CUSTOM ? (short)qi.Group : qi.CustomGroup));
                sd.AddParameter("@qType",SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                // The coefficient is passed as text rounded to one decimal, so 0.68 is sent as
                // "0.7".
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", SqlDbType.BigInt, ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        /// <summary>
        /// Saves a question together with its choice answer list on its own connection. It
        /// delegates to another CreateQuestion overload, passing false as the last argument, and
        /// closes the progress UI and connection in finally.
        /// </summary>
        public void CreateQuestion(ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.ShowProcessUI("正在保存试题信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                CreateQuestion(ref sd, ref qi, ref cqai, false);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// Works like the overload above with a file list added, and delegates to the overload that
        /// also takes fil.
        /// </summary>
        public void CreateQuestion(ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai, ref List<QuestionFileInfo> fil)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.ShowProcessUI("正在保存试题信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                CreateQuestion(ref sd, ref qi, ref cqai, ref fil, false);
            }
            catch (Exception exception)
            {
                throw exception;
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
