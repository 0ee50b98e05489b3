/*
 * Turns spreadsheet rows into saved exam questions. ReadXlsQuestionInfo or ReadUnitXlsQuestionInfo
 * loads one Excel sheet through Aspose.Cells into an all-string DataTable whose column names come
 * from the header row, and rejects sheets whose headers do not fit the question type.
 * ImportQuestion or ImportUnitQuestion then routes that table by qi.Type to a per-type importer.
 * The chapter-aware importers shown here resolve each row's 章节 against the TreeView, fill the one
 * QuestionInfo they are given, and pass it to the private CreateQuestion, which sends every field
 * as a parameter of the CreateQuestion command on one SqlData per import. Handlers see BeforInport
 * first, then InportingQuestion per row or group with an empty message on success, and InportOver
 * at the end even after an error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using DataAccessLayer;
using System.Drawing;
using System.Runtime.InteropServices;
using Aspose.Cells;


namespace Question
{
    public partial class QuestionManager
    {
        #region  导入试题

        /// <summary>
        /// 导入打字（单词录入，文字录入）
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportUnitTypingQuestion(ref DataTable dt, QuestionInfo qi, TreeView tv)
        {
            // One SqlData and one progress window serve the whole import. They are released only
            // in the outer finally, so a failure in one row does not close the connection for the
            // rows after it.
            SqlData s = new SqlData();//创建数据库访问类实例
            // This single event-args object is reused for every row. Its index and message are
            // overwritten before each InportingQuestion raise, so a handler that keeps the
            // reference will later see another row's values.
            InportingQuestionEvent qie = new InportingQuestionEvent();//创建试题导入事件参数实例

            try
            {
                s.ShowProcessUI("正在导入试题...");
                // The connection string must be set before the private CreateQuestion builds its
                // first command on this SqlData.
                s.CustomConnecionString = m_examDataConnectionString;
                //如果存在开始事件,触发
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent bie = new BeforeInportQuestionEvent();
                    // QuestionCount is the raw sheet row count, including rows that later fail the
                    // chapter or answer checks.
                    bie.QuestionCount = dt.Rows.Count;
                    BeforInport(this, bie);
                }
                // i advances for every row, whether it is saved or not. Row n is therefore always
                // reported as index n, unlike the pairing and English importers, which count only
                // saved questions.
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;
                    string info = "";
                    // The same qi object is reused across rows, so only the fields set below
                    // change from row to row. The Guid is drawn before validation, so rejected
                    // rows also consume one.
                    qi.QuestionID = Guid.NewGuid();
                    Guid UnitID = Guid.Empty;
                    string UnitName = "";
                    // Headers are matched after trimming, so " 题干 " still counts. Any column other
                    // than 章节, 题干 and 难度 is ignored by this importer.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            UnitName = dr[dc.ColumnName].ToString().Trim();
                            // Guid.Empty from the lookup is taken below as "chapter not found".
                            // UnitName is kept so the message can name the missing chapter.
                            UnitID = GetUnitByContent(tv, UnitName);
                        }
                        else if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            // A fresh RichTextBox turns the plain stem into RTF in 宋体 10.5 pt.
                            // qi.Content gets the RTF and qi.ContentText the plain text.
                            RichTextBox rtb = new RichTextBox();
                            rtb.Font = new Font("宋体", 10.5F);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            rtb.Text = qi.ContentText;
                            qi.Content = rtb.Rtf;
                            // For these questions the answer is the stem text itself. A blank stem
                            // therefore gives an empty answer, and the row is reported with the
                            // missing-answer message.
                            qi.Answer = dr[dc.ColumnName].ToString();
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            //难度系数
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        }
                    }
                    // The index is set only after the column loop. An exception inside that loop
                    // goes to the outer catch and is reported with the previous row's index.
                    qie.InportingQuestionIndex = i;
                    try
                    {
                        // A missing chapter only sets info; qi.ClassID then keeps whatever the
                        // previous row left. That is harmless only because the save below requires
                        // info to be empty.
                        if (Guid.Empty.Equals(UnitID))
                        {
                            info = "章节" + UnitName + "不存在";
                        }
                        else
                        {
                            qi.ClassID = UnitID;
                        }
                        // The row is saved only when its chapter was found and the answer is
                        // non-empty. When both fail, the chapter message wins, because the
                        // missing-answer text is written only while info is still empty.
                        if (info == "" && !qi.Answer.Equals(""))
                        {
                            CreateQuestion(ref s, ref qi);
                        }
                        else if (info == "")
                        {
                            info = "没有设置试题答案";
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure inside CreateQuestion becomes this row's message, and the loop
                        // goes on with the next row.
                        info = e.Message;
                    }
                    finally
                    {
                        //触发导入完成事件
                        if (InportingQuestion != null)
                        {
                            // An empty info string tells the handler that the row was saved.
                            qie.InportingInfo = info;
                            InportingQuestion(this, qie);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                //触发导入完成事件
                if (InportingQuestion != null)
                {
                    // Reached for errors outside the per-row try, such as a failing chapter lookup
                    // or difficulty conversion. These end the whole import, and the rows after it
                    // are never read.
                    qie.InportingInfo = e.Message;
                    InportingQuestion(this, qie);
                }
            }
            finally
            {
                // The connection and the progress window are closed in every case. InportOver is
                // raised with an empty Info even when the outer catch ran.
                s.Close();
                s.CloseProcessUI();
                //如果存在结束事件,触发
                if (InportOver != null)
                {
                    InportQuestionOverEvent qoe = new InportQuestionOverEvent();
                    qoe.Info = "";
                    InportOver(this, qoe);
                }
            }
        }

        /// <summary>
        /// 导入配队类型试题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportUnitPeiduiQuestion(ref DataTable dt, QuestionInfo qi, TreeView tv)
        {
            SqlData s = new SqlData();//创建数据库访问类实例
            InportingQuestionEvent qie = new InportingQuestionEvent();//创建试题导入事件参数实例

            try
            {
                s.ShowProcessUI("正在导入试题...");
                s.CustomConnecionString = m_examDataConnectionString;
                //如果存在开始事件,触发
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent bie = new BeforeInportQuestionEvent();
                    bie.QuestionCount = dt.Rows.Count;
                    BeforInport(this, bie);
                }
                // Rows are read in groups. A header row with an empty 答案 carries the chapter,
                // difficulty, stem and option columns. Each later row with a 题干 and an 答案 adds one
                // pair. A row whose 题干 is "###" and whose 答案 is empty closes the group and saves
                // it. Spaces are stripped before these tests, so "# ##" also counts as a
                // terminator.
                string answerXml = "<list>";
                int questionIndex = 1;
                // Collects one <peidui> element per pair row of the current group. It is emptied
                // in the finally block after each terminator.
                List<string> answerList = new List<string>();
                // Declared outside the loop so that the chapter read on the header row is still
                // known when the terminator row saves the group. Each later header row overwrites
                // it, even with Guid.Empty.
                Guid UnitID = Guid.Empty;                
                foreach (DataRow dr in dt.Rows)
                {
                    // Header-row test. A completely blank row also passes it, so it appends its
                    // option labels to the current group's text and looks up its chapter again.
                    if (dr["答案"].ToString().Replace(" ", "")=="" && dr["题干"].ToString().Replace(" ", "")!="###")
                    {
                        RichTextBox rtb = new RichTextBox();
                        rtb.Font = new Font("宋体", 10.5F);
                        //第一行添加章节和难度
                        int separator = 65;//选项序号字符
                        string line = "";
                        // Column order shapes the text. The stem is held in line and is appended
                        // only when the 答案 column is reached, while option columns are appended at
                        // once. With headers 章节, 题干, 答案, X, Y the result is the stem, then "A) X",
                        // then "B) Y". A 题干 column that comes after 答案 is never appended.
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dc.ColumnName.Trim().Equals("章节"))
                            {
                                string UnitName = dr[dc.ColumnName].ToString().Trim();
                                UnitID = GetUnitByContent(tv, UnitName);
                            }                            
                            else if (dc.ColumnName.Trim().Equals("难度"))
                            {
                                //难度系数
                                qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            }
                            else if (dc.ColumnName.Trim().Equals("答案"))
                            {                                
                                    // ContentText grows with += across the group, and anything
                                    // qi.ContentText held on entry comes before the first group's
                                    // text.
                                    qi.ContentText += line;                                    
                                    line = "";                                
                            }
                            else if (dc.ColumnName.Trim().Equals("题干"))
                            {
                                line = dr[dc.ColumnName].ToString()+"\r\n";
                            }
                            else
                            {
                                qi.ContentText += (char)separator+") " + dr[dc.ColumnName].ToString()+"\r\n";
                                separator = separator + 1;
                            }

                        }
                        // The RTF is rebuilt from the whole text gathered so far in the group.
                        rtb.Text = qi.ContentText;
                        qi.Content = rtb.Rtf;
                    }
                    // The index is set on every row but advances only after a save. A rejected
                    // group is reported with the same number that the next group then uses.
                    qie.InportingQuestionIndex = questionIndex;

                    // Each pair row becomes <peidui title=... answer=...> with both cells trimmed.
                    // Setting the values through Attributes makes OuterXml escape characters such
                    // as < and &. A "###" row whose 答案 is not empty matches none of the three
                    // tests and is ignored.
                    if (dr["题干"].ToString().Replace(" ", "") != "###" && dr["答案"].ToString().Replace(" ", "") != "")
                    {
                        XmlDocument xd1 = new XmlDocument();
                        xd1.LoadXml("<peidui title='' answer=''></peidui>");
                        xd1.SelectSingleNode("peidui").Attributes["title"].Value = dr["题干"].ToString().Trim();
                        xd1.SelectSingleNode("peidui").Attributes["answer"].Value = dr["答案"].ToString().Trim();
                        answerList.Add(xd1.OuterXml);
                    }

                    // Only the terminator row raises InportingQuestion, so handlers get one event
                    // per group rather than one per row.
                    if (dr["题干"].ToString().Replace(" ", "")=="###" && dr["答案"].ToString().Replace(" ", "")=="")                                            
                    {
                        string info = "";                        
                        // The pairs are written in reverse sheet order. Pairs P1, P2, P3 give
                        // <list>P3P2P1</list>.
                        answerList.Reverse();
                        foreach (string s1 in answerList)
                        {
                            answerXml += s1;
                        }

                        answerXml += "</list>";
                        qi.Answer = answerXml;

                        try
                        {
                            if (Guid.Empty.Equals(UnitID))
                            {
                                info = "章节不存在";
                            }
                            else
                            {
                                qi.ClassID = UnitID;
                            }

                            // "<list></list>" is exactly 13 characters, so a length above 13 means
                            // at least one pair was added to the group.
                            if (info == "" && qi.Answer.Length > 13)
                            {
                                // A new Guid is drawn only for groups that are actually saved.
                                qi.QuestionID = Guid.NewGuid();
                                CreateQuestion(ref s, ref qi);
                                questionIndex++;
                            }
                            else if (info == "")
                            {
                                info = "没有设置试题答案";
                            }
                        }
                        catch (Exception e)
                        {
                            info = e.Message;
                        }
                        finally
                        {
                            // Clears the group's state, saved or not, so the next group does not
                            // inherit this one's pairs or text.
                            answerList.Clear();
                            answerXml = "<list>";
                            qi.ContentText = "";
                            //触发导入完成事件
                            if (InportingQuestion != null)
                            {
                                qie.InportingInfo = info;
                                InportingQuestion(this, qie);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                //触发导入完成事件
                if (InportingQuestion != null)
                {
                    // Errors outside the per-group try, such as a missing 答案 or 题干 column, end the
                    // whole import. They are reported with the index of the last group number.
                    qie.InportingInfo = e.Message;
                    InportingQuestion(this, qie);
                }
            }
            finally
            {
                s.Close();
                s.CloseProcessUI();
                //如果存在结束事件,触发
                if (InportOver != null)
                {
                    InportQuestionOverEvent qoe = new InportQuestionOverEvent();
                    qoe.Info = "";
                    InportOver(this, qoe);
                }
            }
        }

        /// <summary>
        /// 导入英语类型的选词填空试题
        /// </summary>
        /// <param name="dt">试题数据表</param>
        /// <param name="qi">试题信息参数</param>
        private void ImportUnitEnglishQuestion(ref DataTable dt, QuestionInfo qi, TreeView tv)
        {
            // This import follows the same pattern: one connection, one reused event-args object,
            // and per-row results reported through InportingQuestion.
            SqlData s = new SqlData();//创建数据库访问类实例
            InportingQuestionEvent qie = new InportingQuestionEvent();//创建试题导入事件参数实例

            try
            {
                s.ShowProcessUI("正在导入试题...");
                s.CustomConnecionString = m_examDataConnectionString;
                //如果存在开始事件,触发
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent bie = new BeforeInportQuestionEvent();
                    bie.QuestionCount = dt.Rows.Count;
                    BeforInport(this, bie);
                }
                // i starts at 1 and advances only after a successful save, so it numbers saved
                // questions rather than sheet rows.
                int i = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    // These locals are reset for each row, so the words and the answer never carry
                    // over from one row to the next.
                    string info = "";
                    string answer = "";
                    string words = "";
                    Guid UnitID = Guid.Empty;
                    string UnitName = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            UnitName = dr[dc.ColumnName].ToString().Trim();
                            UnitID = GetUnitByContent(tv, UnitName);
                        }
                        else if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox rtb = new RichTextBox();
                            rtb.Font = new Font("宋体", 10.5F);
                            // Unlike the typing import, the stem here is only the question text.
                            // The answer comes from the 答案 column.
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            rtb.Text = qi.ContentText;
                            qi.Content = rtb.Rtf;                            
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            //难度系数
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        }
                        else if (dc.ColumnName.Trim().Equals("答案"))
                        {
                            answer = dr[dc.ColumnName].ToString();
                        }
                        else if (!dr[dc.ColumnName].ToString().Replace(" ", "").Equals(""))
                        {
                            words = words + dr[dc.ColumnName].ToString().Trim() + "●";
                        }
                    }
                    qie.InportingQuestionIndex = i;
                    //生成自定义XML
                    XmlDocument xd = new XmlDocument();
                    // The answer is stored as a one-item <list><custom> document. weight and
                    // showtype are fixed by this template, and sort is set to "1" below.
                    xd.LoadXml("<list><custom weight='1' sort='' title='' answer='' showtype='2' option=''></custom></list>");
                    XmlNode m_custom = xd.SelectSingleNode("list").SelectSingleNode("custom");
                    // Drops the trailing ●, so words "a●b●" become option "a●b". A row with no
                    // word cells gets an empty option.
                    m_custom.Attributes["option"].Value = words.Length > 0 ? words.Substring(0, words.Length - 1) : "";
                    // The answer cell is stored untrimmed, though the check below trims it.
                    // Setting it through Attributes escapes XML special characters.
                    m_custom.Attributes["answer"].Value = answer;
                    m_custom.Attributes["sort"].Value = "1";
                    // qi.Answer is replaced on every row, even when the row is rejected below.
                    qi.Answer = xd.OuterXml;

                    try
                    {
                        if (Guid.Empty.Equals(UnitID))
                        {
                            info = "章节" + UnitName + "不存在";
                        }
                        else
                        {
                            qi.ClassID = UnitID;
                        }
                        // The trimmed answer must be non-empty, so a cell holding only spaces is
                        // refused with the missing-answer message.
                        if (info == "" && !answer.Trim().Equals(""))
                        {
                            qi.QuestionID = Guid.NewGuid();
                            CreateQuestion(ref s, ref qi);
                            i++;                            
                            // ContentText is cleared only after a save. A rejected row leaves its
                            // text, but the next row's 题干 column overwrites it anyway.
                            qi.ContentText = "";
                        }
                        else if (info == "")
                        {
                            info = "没有设置试题答案";
                        }
                    }
                    catch (Exception e)
                    {
                        // A failing save becomes this row's message, and i does not advance.
                        info = e.Message;
                    }
                    finally
                    {
                        //触发导入完成事件
                        if (InportingQuestion != null)
                        {
                            qie.InportingInfo = info;
                            InportingQuestion(this, qie);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                //触发导入完成事件
                if (InportingQuestion != null)
                {
                    qie.InportingInfo = e.Message;
                    InportingQuestion(this, qie);
                }
            }
            finally
            {
                s.Close();
                s.CloseProcessUI();
                //如果存在结束事件,触发
                if (InportOver != null)
                {
                    InportQuestionOverEvent qoe = new InportQuestionOverEvent();
                    qoe.Info = "";
                    InportOver(this, qoe);
                }
            }
        }

        #endregion

        #region 从指定的Xls文件获取试题信息

        /// <summary>
        /// Loads the chosen sheet and checks it in four steps: A1 must read 题干, the used range is
        /// exported, the known headers are counted, and the count is tested for the question type.
        /// Every exception, including the two thrown here, is wrapped into one message that begins
        /// with the read-failure text and ends with the inner message.
        /// </summary>
        public DataTable ReadXlsQuestionInfo(string xlsFile, QuestionType qt, int SheetIndex)
        {
            DataTable dt = new DataTable();
            try
            {                
                // The worksheet is chosen by SheetIndex, the zero-based index into the workbook's
                // Worksheets collection.
                Cells cells = new Workbook(xlsFile).Worksheets[SheetIndex].Cells; //第一张工作表
                if ("题干".Equals(cells["A1"].Value.ToString().Trim()))
                {
                    // ExportAsString turns every cell into a string column, which the importers
                    // rely on when they call ToString and compare with "".
                    ExportTableOptions eto = new ExportTableOptions();
                    //遇到混合类型数据按默认的文本格式导出
                    eto.CheckMixedValueType = false;
                    //导出列名
                    eto.ExportColumnName = true;
                    //按字符串类型导出数据
                    eto.ExportAsString = true;
                    //导出数据
                    dt = cells.ExportDataTable(0, 0,cells.MaxDataRow + 1,cells.MaxDataColumn + 1,eto);
                    // MaxDataRow and MaxDataColumn are zero-based, hence the +1. Data in A1:E20
                    // exports 20 rows and 5 columns; the first row becomes the column names,
                    // leaving 19 data rows. iCol counts the headers among 题干, 答案, 难度, 考试文件 and
                    // 结果文件, and a repeated header counts again.
                    int iCol = 0;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        string sDc = dc.ColumnName.Trim();
                        if (sDc == "题干" || sDc == "答案" || sDc == "难度" || sDc == "考试文件" || sDc == "结果文件")
                        {
                            iCol++;
                        }
                    }
                    switch (qt)
                    {
                        case QuestionType.QT_RADIO:
                        case QuestionType.QT_CHECK:
                        case QuestionType.QT_E_WORDS:
                            // Choice-style sheets need exactly three known headers plus at least
                            // one other column for the options. Headers 题干, 答案, 难度, A, B give iCol
                            // 3 and 5 columns, so the sheet is accepted.
                            if (iCol == 3 && dt.Columns.Count > 3)
                            {
                                return dt;
                            }
                            break;

                        case QuestionType.QT_YESNO:
                            if (iCol >= 3)
                            {
                                return dt;
                            }
                            break;

                        // Fill-type sheets are accepted once A1 reads 题干, with no further header
                        // check.
                        case QuestionType.QT_FILL:
                        case QuestionType.QT_C_SAQFILL:
                            return dt;

                        case QuestionType.QT_PEIDUICHECK:
                        case QuestionType.QT_PEIDUIRADIO:
                            if (iCol == 3 && dt.Columns.Count > 3)
                            {
                                return dt;
                            }
                            break;

                        case QuestionType.QT_TYPING:
                        case QuestionType.QT_C_TYPING:
                        case QuestionType.QT_CE_TYPING:
                        case QuestionType.QT_E_WRITE:
                        case QuestionType.QT_E_PARAGRAPHTRANS:
                        case QuestionType.QT_E_WRITING:
                        case QuestionType.QT_C_DEVELOP:
                        case QuestionType.QT_C_ANALYZE:
                        case QuestionType.QT_C_ZHLS:
                        case QuestionType.QT_C_GLOSSARY:
                        case QuestionType.QT_C_SAQS:
                        case QuestionType.QT_C_FUHETI:
                        case QuestionType.QT_CUSTOM_OPERCTIVE:
                        case QuestionType.QT_BI_INSIDECLASS:
                        case QuestionType.QT_BI_OUTSIDECLASS:
                            if (iCol >= 3)
                            {
                                return dt;
                            }
                            break;

                        case QuestionType.QT_PROCEDURE_ERROR:
                        case QuestionType.QT_PROCEDURE_FILL:
                            return dt;
                        case QuestionType.QT_OFFICE_OPERCTIVE:
                        case QuestionType.QT_WORD_OPERCTIVE:
                        case QuestionType.QT_EXCEL_OPERCTIVE:
                        case QuestionType.QT_PPT_OPERCTIVE:
                        case QuestionType.QT_ACCESS_OPERCTIVE:
                        case QuestionType.QT_WPSWORD:
                        case QuestionType.QT_WPSEXCEL:
                        case QuestionType.QT_WPSPPT:
                            // Office-style sheets need at least four known headers, for example
                            // 题干, 难度, 考试文件 and 结果文件.
                            if (iCol >= 4)
                            {
                                return dt;
                            }
                            break;

                    }
                    // Reached when the counts fail or the type has no case in the switch.
                    throw new Exception("表格中列名称错误,请按示例图片进行调整!");


                }
                else
                {
                    throw new Exception("请将试题信息调整在第一张工作表");
                }
            }
            catch (Exception e)
            {
                throw new Exception("读取Excel文件失败\r\n请将试题信息放在第一张工作表中\r\n错误信息：" + e.Message);
            }
        }

        /// <summary>
        /// Same steps as ReadXlsQuestionInfo for chapter sheets. A1 must read 章节, 章节 and 文件 are
        /// also counted, and every threshold is raised to allow for the extra columns.
        /// </summary>
        public DataTable ReadUnitXlsQuestionInfo(string xlsFile, QuestionType qt, int SheetIndex)
        {
            DataTable dt = new DataTable();
            try
            {
                Cells cells = new Workbook(xlsFile).Worksheets[SheetIndex].Cells; //第一张工作表
                if ("章节".Equals(cells["A1"].Value.ToString().Trim()))
                {
                    ExportTableOptions eto = new ExportTableOptions();
                    //遇到混合类型数据按默认的文本格式导出
                    eto.CheckMixedValueType = false;
                    //导出列名
                    eto.ExportColumnName = true;
                    //按字符串类型导出数据
                    eto.ExportAsString = true;
                    //导出数据
                    dt = cells.ExportDataTable(0, 0, cells.MaxDataRow + 1, cells.MaxDataColumn + 1, eto);
                    int iCol = 0;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        string sDc = dc.ColumnName.Trim();
                        if (sDc == "章节" || sDc == "题干" || sDc == "答案" || sDc == "难度" || sDc == "文件" || sDc == "考试文件" || sDc == "结果文件")
                        {
                            iCol++;                            
                        }
                    }
                    switch (qt)
                    {
                        case QuestionType.QT_RADIO:
                        case QuestionType.QT_CHECK:
                        case QuestionType.QT_E_WORDS:
                            // Choice-style sheets need exactly five known headers, for example 章节,
                            // 题干, 答案, 难度 and one file header or a repeat, plus at least one other
                            // column.
                            if (iCol == 5 && dt.Columns.Count > 5)
                            {
                                return dt;
                            }
                            break;

                        case QuestionType.QT_YESNO:
                            if (iCol >= 5)
                            {
                                return dt;
                            }
                            break;

                        case QuestionType.QT_FILL:
                        case QuestionType.QT_C_SAQFILL:
                            return dt;

                        case QuestionType.QT_PEIDUICHECK:
                        case QuestionType.QT_PEIDUIRADIO:
                            if (iCol == 5 && dt.Columns.Count > 5)
                            {
                                return dt;
                            }
                            break;

                        // QT_C_DEVELOP and QT_C_ANALYZE have no case in this method, so they
                        // always reach the throw below.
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
                            // Subjective sheets need four known headers here, one more than in
                            // ReadXlsQuestionInfo.
                            if (iCol >= 4)
                            {
                                return dt;
                            }
                            break;

                        case QuestionType.QT_PROCEDURE_ERROR:
                        case QuestionType.QT_PROCEDURE_FILL:
                            return dt;
                        case QuestionType.QT_OFFICE_OPERCTIVE:
                        case QuestionType.QT_WORD_OPERCTIVE:
                        case QuestionType.QT_EXCEL_OPERCTIVE:
                        case QuestionType.QT_PPT_OPERCTIVE:
                        case QuestionType.QT_ACCESS_OPERCTIVE:
                        case QuestionType.QT_WPSWORD:
                        case QuestionType.QT_WPSEXCEL:
                        case QuestionType.QT_WPSPPT:
                            if (iCol >= 5)
                            {
                                return dt;
                            }
                            break;

                    }
                    throw new Exception("表格中列名称错误,请按示例图片进行调整!");


                }
                else
                {
                    throw new Exception("请将试题信息调整到第一张工作表中!");
                }
            }
            catch (Exception e)
            {
                // The inner message, including the header errors above, is appended after the
                // common prefix.
                throw new Exception("读取Excel文件失败\r\n错误信息：" + e.Message);
            }
        }

        /// <summary>
        /// Routes the table by qi.Type to the importer without chapter lookup. A type with no case
        /// returns without importing anything. fileDir is used only by the Office-style branch.
        /// </summary>
        public void ImportQuestion(ref DataTable dt, QuestionInfo qi, String fileDir)
        {
            QuestionType qType = qi.Type;
            switch (qType)
            {
                case QuestionType.QT_RADIO:
                case QuestionType.QT_CHECK:
                    //导入单选题多选题
                    ImportChangeQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_YESNO:
                    //导入判断题
                    ImportYesNoQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_FILL:
                case QuestionType.QT_C_SAQFILL:
                    //导入填空题                    
                    char FEa = Convert.ToChar(qi.Answer.ToCharArray()[0]);
                    qi.Answer = "";
                    ImportFillQuestion(ref dt, qi, FEa);
                    break;
                case QuestionType.QT_PEIDUICHECK:
                case QuestionType.QT_PEIDUIRADIO:
                    //导入配对题
                    ImportPeiduiQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_TYPING:
                case QuestionType.QT_C_TYPING:
                case QuestionType.QT_CE_TYPING:
                    //导入打字题    
                    ImportTypingQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_E_WORDS:
                    //导入中英文类型的文字跟填空题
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
                    //导入主观题
                    ImportSubjectivityQuestion(ref dt, qi);
                    break;
                case QuestionType.QT_PROCEDURE_ERROR:
                case QuestionType.QT_PROCEDURE_FILL:
                    //导入程序调试题                    
                    char tepError = Convert.ToChar(qi.Answer.ToCharArray()[0]);
                    qi.Answer = "";
                    //程序调试题跟填空题用同一个模式导入
                    ImportProcedureFillErrorQuestion(ref dt, qi, tepError);
                    break;
                case QuestionType.QT_OFFICE_OPERCTIVE:
                case QuestionType.QT_WORD_OPERCTIVE:
                case QuestionType.QT_EXCEL_OPERCTIVE:
                case QuestionType.QT_PPT_OPERCTIVE:
                case QuestionType.QT_ACCESS_OPERCTIVE:
                case QuestionType.QT_WPSWORD:
                case QuestionType.QT_WPSEXCEL:
                case QuestionType.QT_WPSPPT:
                    //导入office类型的实操题题目                    
                    ImportOfficeQuestion(ref dt, qi, fileDir);
                    break;

            }
        }

        /// <summary>
        /// The chapter-aware counterpart of ImportQuestion. Each branch calls the ImportUnit
        /// variant and passes tv so that rows can resolve their 章节 column.
        /// </summary>
        public void ImportUnitQuestion(ref DataTable dt, QuestionInfo qi, String fileDir, TreeView tv)
        {
            QuestionType qType = qi.Type;
            switch (qType)
            {
                case QuestionType.QT_RADIO:
                case QuestionType.QT_CHECK:
                    //导入单选题多选题
                    ImportUnitChangeQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_YESNO:
                    //导入判断题
                    ImportUnitYesNoQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_FILL:
                case QuestionType.QT_C_SAQFILL:
                    //导入填空题                    
                    char FEa = Convert.ToChar(qi.Answer.ToCharArray()[0]);
                    qi.Answer = "";
                    ImportUnitFillQuestion(ref dt, qi, FEa, tv);
                    break;
                case QuestionType.QT_PEIDUICHECK:
                case QuestionType.QT_PEIDUIRADIO:
                    //导入配对题
                    ImportUnitPeiduiQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_TYPING:
                case QuestionType.QT_C_TYPING:
                case QuestionType.QT_CE_TYPING:
                    //导入打字题    
                    ImportUnitTypingQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_E_WORDS:
                    //导入中英文类型的文字跟填空题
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
                    //导入主观题
                    ImportUnitSubjectivityQuestion(ref dt, qi, tv);
                    break;
                case QuestionType.QT_PROCEDURE_ERROR:
                case QuestionType.QT_PROCEDURE_FILL:
                    //导入程序调试题                    
                    char tepError = Convert.ToChar(qi.Answer.ToCharArray()[0]);
                    qi.Answer = "";
                    //程序调试题跟填空题用同一个模式导入
                    ImportUnitProcedureFillErrorQuestion(ref dt, qi, tepError, tv);
                    break;
                case QuestionType.QT_OFFICE_OPERCTIVE:
                case QuestionType.QT_WORD_OPERCTIVE:
                case QuestionType.QT_EXCEL_OPERCTIVE:
                case QuestionType.QT_PPT_OPERCTIVE:
                case QuestionType.QT_ACCESS_OPERCTIVE:
                case QuestionType.QT_WPSWORD:
                case QuestionType.QT_WPSEXCEL:
                case QuestionType.QT_WPSPPT:
                    //导入office类型的实操题题目                    
                    ImportUnitOfficeQuestion(ref dt, qi, fileDir,tv);
                    break;

            }
        }

        #endregion

        #region 创建试题

        /// <summary>
        /// 创建试题信息
        /// </summary>
        /// <param name="qi"></param>
        public void CreateQuestion(ref QuestionInfo qi)
        {
            // Saves one question on its own SqlData and progress window, which are closed in the
            // finally whether the save succeeds or throws.
            SqlData s = new SqlData();//创建数据库访问类实例

            try
            {
                s.ShowProcessUI("正在保存试题基础信息...");
                s.CustomConnecionString = m_examDataConnectionString;
                CreateQuestion(ref s, ref qi);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                s.CloseProcessUI();
                s.Close();
            }
        }

        /// <summary>
        /// 创建试题信息
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="qi"></param>
        private void CreateQuestion(ref SqlData sd, ref QuestionInfo qi)
        {
            // Builds the CreateQuestion command on the caller's SqlData, whose connection string
            // must already be set, and executes it with one parameter per QuestionInfo field.
            // Exceptions are passed up to the caller, which in the importers turns them into a
            // per-row message.
            try
            {
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                // Only Content, the RTF, is compressed before it is stored. ContentText and Answer
                // are sent as they are.
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                // Built-in groups are sent as their enum value cast to short. QGT_CUSTOM sends
                // qi.CustomGroup instead.
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qi.Group != QuestionGroupType.QGT_CUSTOM ? (short)qi.Group : qi.CustomGroup);
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                // The difficulty is rounded to one decimal and sent as a string, so 0.66 is stored
                // as 0.7.
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", SqlDbType.VarChar, ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 创建变换相关类试题信息
        /// (主要是选择题 、填词题、打字题、程序试题)
        /// </summary>
        /// <param name="qi"></param>
        public void CreateQuestion(ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai)
        {
            // Saves the question together with its answer list on a dedicated SqlData. The work is
            // done by a four-argument overload called with false, and the progress window and
            // connection are closed in the finally.
            SqlData s = new SqlData();//创建数据库访问类实例

            try
            {
                s.ShowProcessUI("正在保存试题信息...");
                s.CustomConnecionString = m_examDataConnectionString;
                CreateQuestion(ref s, ref qi, ref cqai, false);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                s.CloseProcessUI();
                s.Close();
            }
        }

        /// <summary>
        /// 创建变换相关类试题信息
        /// (主要是选择题 、填词题、打字题、程序试题)
        /// 包含了试题相关的文件信息
        /// </summary>
        /// <param name="qi"></param>
        public void CreateQuestion(ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai, ref List<QuestionFileInfo> fil)
        {
            // Same as the overload above, with the question's file list also passed to the
            // five-argument overload, again with false.
            SqlData s = new SqlData();//创建数据库访问类实例

            try
            {
                s.ShowProcessUI("正在保存试题信息...");
                s.CustomConnecionString = m_examDataConnectionString;
                CreateQuestion(ref s, ref qi, ref cqai, ref fil, false);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                s.CloseProcessUI();
                s.Close();
            }
        }

        #endregion
    }
}
