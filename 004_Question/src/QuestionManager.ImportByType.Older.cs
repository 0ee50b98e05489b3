/*
 * Imports the rows of a DataTable as questions of several kinds: subjective, fill-in, program
 * fill, typing, matching and English correction. Each method turns a row's columns into stem text,
 * RTF content, a difficulty and an answer string, then saves them through CreateQuestion. Every
 * method has the same shape: open one SqlData with the exam connection string and a progress UI,
 * raise BeforInport with the row count, and loop the rows while reusing the caller's QuestionInfo.
 * Each row is reported through InportingQuestion, and finally closes the connection and the UI and
 * raises InportOver. Columns are recognised by their trimmed Chinese names and blank columns by a
 * leading 空, and the Unit variants also resolve a chapter node in a TreeView into ClassID. The
 * matching import differs in that several rows build one question, which a ### row closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using DataAccessLayer;
using Encryption.Compress;

using System.Data.SqlClient;


namespace Question
{
    public partial class QuestionManager
    {
        /// <summary>
        /// 导入主观题 为每个题目关联章节
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportUnitSubjectivityQuestion(ref DataTable dt, QuestionInfo qi, TreeView tv)
        {
            // One SqlData connection is shared by every CreateQuestion call in this import. It is
            // closed in finally.
            SqlData oSqlData = new SqlData();
            // Created before the try so that the outer catch can still raise InportingQuestion
            // with it when setup fails before any row index has been set.
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                // Because finally always calls CloseProcessUI, the progress UI comes down
                // whichever later step throws.
                oSqlData.ShowProcessUI("正在导入试题...");
                // This is the only connection setting made before the first CreateQuestion call,
                // so m_examDataConnectionString must already hold the exam database's connection
                // string.
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                // Subscribers receive the row count before any row is processed. For matching
                // questions this is the number of rows, not the number of questions.
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }

                // i is the 1-based index of the current table row and counts skipped and failed
                // rows too, so reported indexes line up with table rows.
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;
                    // info stays empty for a saved row. Any message set later marks the row as not
                    // imported.
                    string info = "";

                    // qi is one object reused for every row. Any field not set in this row keeps
                    // the value from the previous row.
                    qi.QuestionID = Guid.NewGuid();
                    qi.Answer = "";
                    // Guid.Empty means no chapter was found. The row may have no 章节 column, or the
                    // lookup may have failed, and both cases block the save below.
                    Guid unitID = Guid.Empty;
                    string unitContent = "";

                    // Columns whose trimmed names match none of 章节, 题干, 答案 and 难度 are ignored.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            unitContent = dr[dc.ColumnName].ToString().Trim();
                            // GetUnitByContent returns Guid.Empty when no tree node matches. The
                            // check before saving tests for that value.
                            unitID = GetUnitByContent(tv, unitContent);
                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            // The RichTextBox only turns the plain stem into RTF in 宋体 10.5pt.
                            // ContentText keeps the plain text and Content keeps the RTF.
                            RichTextBox oRichTextBox = new RichTextBox();
                            oRichTextBox.Font = new Font("宋体", 10.5f);

                            qi.ContentText = dr[dc.ColumnName].ToString();
                            oRichTextBox.Text = qi.ContentText;
                            qi.Content = oRichTextBox.Rtf;

                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("答案"))
                        {
                            // Answer is cleared above for each row, so a row without an 答案 column
                            // saves an empty answer.
                            GetAttachAnswer(ref qi.Answer, dr[dc.ColumnName].ToString());
                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            // The raw, untrimmed cell text is passed on, and
                            // GetDifficultyCoefficient alone decides how it maps to a coefficient.
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            continue;
                        }

                    }

                    // The same event object is reused for every row. Handlers see the 1-based row
                    // index and an empty InportingInfo when the row was saved.
                    eve.InportingQuestionIndex = i;
                    try
                    {
                        // gid is only the Guid.Empty marker that unitID is compared against. No
                        // other value is ever assigned to it.
                        Guid gid = Guid.Empty;
                        if (gid.Equals(unitID))
                        {
                            // A chapter that is not found only sets the message, and the question
                            // is not created.
                            info = "章节" + unitContent + "不存在";
                        }
                        else
                        {
                            // ClassID is assigned only when a chapter was found. A missing chapter
                            // leaves ClassID from an earlier row, but no save follows in that
                            // case.
                            qi.ClassID = unitID;
                        }
                        // A row is saved only when its stem is non-empty. Otherwise the message is
                        // reported and nothing is written.
                        if (!gid.Equals(unitID) && !qi.ContentText.Equals(""))
                        {
                            // The same SqlData instance is handed to CreateQuestion for every row
                            // of the import, together with qi as it stands after this row's
                            // columns.
                            CreateQuestion(ref oSqlData, ref qi);
                        }
                        else if (!gid.Equals(unitID))
                        {
                            // Reached only when a chapter was found but the stem is empty. A
                            // missing chapter therefore always reports the chapter message and
                            // never this one.
                            info = "题干不能为空";
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one row is reported through the event, and the loop
                        // continues with the next row.
                        info = ex.Message;
                    }

                    // The handler call sits outside the per-row try, so an exception thrown by a
                    // handler escapes to the outer catch and ends the whole import.
                    if (InportingQuestion != null)
                    {
                        eve.InportingInfo = info;
                        InportingQuestion(this, eve);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Errors outside the per-row try, such as setup or parsing failures, end the whole
                // import. They are reported with the last row index that was set.
                if (InportingQuestion != null)
                {
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // Close runs before CloseProcessUI and before InportOver, so InportOver handlers
                // run after the connection is already closed.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                // InportOver is always raised, with empty Info, whether the import finished or
                // stopped on an error.
                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }

        /// <summary>
        /// Counts how many times target occurs in searched. Each search starts one past the last
        /// hit and covers the rest of the string, so "a【1】b【2】" gives 2 for '【'. An empty string
        /// gives 0, because the first IndexOf searches a zero-length range and returns -1.
        /// </summary>
        private int FindCharCnt(Char target, String searched)
        {
            // nFind starts at -1 so that the first search begins at index 0 and covers the whole
            // string.
            int nFind = -1;
            int nCnt = 0;
            while (true)
            {
                // The count argument, Length - nFind - 1, is exactly the number of characters
                // after the last hit, so the range never runs past the end. For "【1】" the first
                // call searches all 3 characters and finds index 0. The second starts at 1 with
                // count 2 and returns -1, giving a count of 1.
                nFind = searched.IndexOf(target, nFind + 1, searched.Length - nFind - 1);
                if (nFind < 0) break;
                nCnt++;
            }
            return nCnt;
        }

        /// <summary>
        /// 导入填空题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportFillQuestion(ref DataTable dt, QuestionInfo qi, char SplitChar)
        {
            // Uses the same connection, progress UI and event sequence as the subjective import
            // but has no chapter lookup, so qi.ClassID stays as the caller set it for every row.
            SqlData oSqlData = new SqlData();
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                oSqlData.ShowProcessUI("正在导入试题...");
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }

                int i = 0;
                // Declared once outside the row loop, but a new control is assigned for every
                // alternative answer below.
                RichTextBox richTextBoxAnswer = null;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;

                    string info = "";

                    // A fresh answer document for each row keeps groups from one row out of the
                    // next. Only qi's own fields carry over between rows.
                    XmlDocument oXmlDoc = new XmlDocument();
                    oXmlDoc.LoadXml("<FillAnswer></FillAnswer>");
                    // countX numbers this row's AG elements from 1 and is reset with each new
                    // document.
                    int countX = 1;

                    // A new QuestionID is drawn for every row, including rows that are later
                    // rejected.
                    qi.QuestionID = Guid.NewGuid();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            string ds = "";
                            ds = dr[dc.ColumnName].ToString();
                            // The number of '【' marks sets the highest numbered blank that is
                            // replaced below. For "x【1】y【2】", iFind is 2, so 【1】 and 【2】 both
                            // become "_____". Empty 【】 and 【 】 are replaced whatever their count.
                            int iFind = FindCharCnt('【', ds);
                            ds = ds.Replace("【】", "_____");
                            ds = ds.Replace("【 】", "_____");
                            // Numbered markers above iFind stay in the stem. A stem "【3】" alone
                            // gives iFind 1, so only 【1】 is looked for and 【3】 stays as written.
                            for (int jj = 0; jj < iFind; jj++)
                            {
                                ds = ds.Replace("【" + (jj + 1).ToString() + "】", "_____");
                            }
                            // ContentText and the RTF Content receive the stem with its markers
                            // already blanked, not the raw cell.
                            RichTextBox oRichTextBox = new RichTextBox();
                            oRichTextBox.Font = new Font("宋体", 10.5f);
                            qi.ContentText = ds;
                            oRichTextBox.Text = qi.ContentText;
                            qi.Content = oRichTextBox.Rtf;

                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            continue;
                        }
                        // Only columns whose names start with "空" count as blanks. Cells that are
                        // empty or contain only spaces are skipped, and no answer group is made
                        // for them.
                        if (dr[dc.ColumnName].ToString().Replace(" ", "").Equals("") ||
                            dc.ColumnName.ToString().Substring(0, 1) != "空")
                        {
                            // The prefix test reads the column name without Trim, so its very
                            // first character must be 空. The Trim used for the name checks above
                            // does not apply here.
                            continue;
                        }
                        // SplitChar separates alternative accepted answers for one blank. For
                        // example, "a|b" split on '|' gives SubAnswerCount 2, with one SA element
                        // per alternative.
                        string[] aryAnswer = dr[dc.ColumnName].ToString().Trim().Split(SplitChar);
                        // countX advances only for blanks that are actually written, so groups are
                        // numbered AG_1_AG, AG_2_AG and so on with no gaps. The ID attribute keeps
                        // the source column name.
                        XmlNode oXmlNode = oXmlDoc.CreateNode(XmlNodeType.Element, "AG_" + countX.ToString() + "_AG", "");
                        XmlAttribute oXmlAR = oXmlDoc.CreateAttribute("ID");
                        oXmlAR.Value = dc.ColumnName;
                        oXmlNode.Attributes.Append(oXmlAR);
                        oXmlAR = oXmlDoc.CreateAttribute("SubAnswerCount");
                        oXmlAR.Value = aryAnswer.Length.ToString();
                        oXmlNode.Attributes.Append(oXmlAR);
                        oXmlAR = oXmlDoc.CreateAttribute("VER");
                        // VER and Scale are written with the same fixed values on every group,
                        // whatever the row holds.
                        oXmlAR.Value = "2";
                        oXmlNode.Attributes.Append(oXmlAR);
                        oXmlAR = oXmlDoc.CreateAttribute("Scale");
                        oXmlAR.Value = "1";
                        oXmlNode.Attributes.Append(oXmlAR);

                        // iSAIDIndex restarts at 1 for every blank, so a sub-answer name is unique
                        // only together with the column name it embeds.
                        int iSAIDIndex = 1;
                        for (int j = 0; j < aryAnswer.Length; j++)
                        {
                            // Sub-answer element names embed the column name and a 1-based index,
                            // for example SA_空1_2_SA.
                            XmlNode oXmlSA = oXmlDoc.CreateNode(XmlNodeType.Element, "SA_" + dc.ColumnName + "_" + iSAIDIndex.ToString() + "_SA", "");
                            XmlAttribute oXmlSAAR = oXmlDoc.CreateAttribute("Content");
                            oXmlSAAR.Value = aryAnswer[j];
                            oXmlSA.Attributes.Append(oXmlSAAR);

                            // Unlike the stem, this control gets no font, so the compressed RTF
                            // carries the control's default font.
                            richTextBoxAnswer = new RichTextBox();
                            richTextBoxAnswer.Text = aryAnswer[j];

                            oXmlSAAR = oXmlDoc.CreateAttribute("RTF");
                            // Each alternative is stored as plain content and also as compressed
                            // RTF, alongside a compressed empty math list.
                            oXmlSAAR.Value = ZipComress.CompressString(richTextBoxAnswer.Rtf);
                            oXmlSA.Attributes.Append(oXmlSAAR);
                            oXmlSAAR = oXmlDoc.CreateAttribute("MATHML");
                            oXmlSAAR.Value = ZipComress.CompressString("<mathlist></mathlist>");
                            oXmlSA.Attributes.Append(oXmlSAAR);
                            // Upper and Trim are written with the same fixed values on every
                            // alternative.
                            oXmlSAAR = oXmlDoc.CreateAttribute("Upper");
                            oXmlSAAR.Value = "Y";
                            oXmlSA.Attributes.Append(oXmlSAAR);
                            oXmlSAAR = oXmlDoc.CreateAttribute("Trim");
                            oXmlSAAR.Value = "T";
                            oXmlSA.Attributes.Append(oXmlSAAR);

                            oXmlNode.AppendChild(oXmlSA);
                            iSAIDIndex++;
                        }

                        // Groups are appended in column order, so AG_1_AG belongs to the leftmost
                        // 空 column that had text.
                        oXmlDoc.SelectSingleNode("FillAnswer").AppendChild(oXmlNode);
                        countX++;
                    }

                    // The fill answer XML is stored uncompressed. The program-answer variant
                    // compresses it.
                    qi.Answer = oXmlDoc.InnerXml;

                    // This index is set only after the column loop. An exception while building
                    // this row's XML happens outside the per-row try, so the outer catch reports
                    // it with the previous row's index and the import stops.
                    eve.InportingQuestionIndex = i;
                    try
                    {
                        // A question with no non-empty blank column is not saved.
                        if (oXmlDoc.SelectSingleNode("FillAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref oSqlData, ref qi);
                        }
                        else
                        {
                            // Given when every 空 column of the row was empty or blank, or the
                            // table has none.
                            info = "没有设置填空答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }

                    // Raised once for every table row, whether it was saved, rejected or failed in
                    // CreateQuestion.
                    if (InportingQuestion != null)
                    {
                        eve.InportingInfo = info;
                        InportingQuestion(this, eve);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Reached only by errors outside the per-row try. The remaining rows are neither
                // saved nor reported, but InportOver still follows in finally.
                if (InportingQuestion != null)
                {
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // Same cleanup order as the other imports: the connection, then the progress UI,
                // then InportOver.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }

        /// <summary>
        /// 导入程序填空错误题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportProcedureFillErrorQuestion(ref DataTable dt, QuestionInfo qi, char SplitChar)
        {
            // Follows the fill import step for step, but it writes a ProgramAnswer document of
            // AnswerGroup and SubAnswer elements and stores it compressed.
            SqlData oSqlData = new SqlData();
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                oSqlData.ShowProcessUI("正在导入试题...");
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }

                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;

                    string info = "";

                    // The save check below selects this root element by name, so the two must stay
                    // the same.
                    XmlDocument oXmlDoc = new XmlDocument();
                    oXmlDoc.LoadXml("<ProgramAnswer></ProgramAnswer>");
                    int countX = 1;

                    qi.QuestionID = Guid.NewGuid();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            string ds = "";
                            // The literal "Yeah!" in the stem marks a line break and becomes
                            // "\r\n".
                            ds = dr[dc.ColumnName].ToString().Replace("Yeah!", "\r\n");
                            // The stem is not blanked here. Unlike the fill import, any 【】 markers
                            // stay in the text.
                            RichTextBox oRichTextBox = new RichTextBox();
                            oRichTextBox.Font = new Font("宋体", 10.5f);
                            qi.ContentText = ds;
                            oRichTextBox.Text = qi.ContentText;
                            qi.Content = oRichTextBox.Rtf;

                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            continue;
                        }
                        if (dr[dc.ColumnName].ToString().Replace(" ", "").Equals("") ||
                            dc.ColumnName.ToString().Substring(0, 1) != "空")
                        {
                            // As in the fill import, only non-empty cells in columns whose raw
                            // name starts with 空 become groups. 题干 and 难度 were already consumed
                            // above.
                            continue;
                        }

                        // Each blank becomes one AnswerGroup, and its alternatives become
                        // SubAnswer elements with the match model "包含".
                        string[] aryAnswer = dr[dc.ColumnName].ToString().Trim().Split(SplitChar);

                        // Every group gets the same Proportion value of 1, and nothing in the row
                        // can change it.
                        XmlNode xNode = oXmlDoc.CreateNode(XmlNodeType.Element, "AnswerGroup", "");
                        XmlAttribute xArr = oXmlDoc.CreateAttribute("Proportion");
                        xArr.Value = "1";
                        xNode.Attributes.Append(xArr);

                        for (int j = 0; j < aryAnswer.Length; j++)
                        {
                            XmlNode xNodeSub = oXmlDoc.CreateNode(XmlNodeType.Element, "SubAnswer", "");
                            // Alternatives are stored as element text, so XmlDocument escapes
                            // characters such as < and & instead of reading them as markup.
                            xNodeSub.InnerText = aryAnswer[j];
                            XmlAttribute xArrSub = oXmlDoc.CreateAttribute("Model");
                            xArrSub.Value = "包含";
                            xNodeSub.Attributes.Append(xArrSub);

                            xNode.AppendChild(xNodeSub);
                        }
                        oXmlDoc.SelectSingleNode("ProgramAnswer").AppendChild(xNode);
                        countX++;
                    }

                    // The whole answer XML is compressed before storage. The child count below
                    // reads the uncompressed document.
                    qi.Answer = ZipComress.CompressString(oXmlDoc.InnerXml);

                    eve.InportingQuestionIndex = i;
                    try
                    {
                        if (oXmlDoc.SelectSingleNode("ProgramAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref oSqlData, ref qi);
                        }
                        else
                        {
                            // The same message as the fill import, given when no 空 column of the
                            // row had text.
                            info = "没有设置填空答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }

                    if (InportingQuestion != null)
                    {
                        // Raised for every table row, with an empty message when the question was
                        // saved.
                        eve.InportingInfo = info;
                        InportingQuestion(this, eve);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                if (InportingQuestion != null)
                {
                    // Errors while building a row's XML or compressing it arrive here and end the
                    // import.
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // Cleanup and InportOver run whatever way the loop ended.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }

        /// <summary>
        /// 导入打字题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportTypingQuestion(ref DataTable dt, QuestionInfo qi)
        {
            // Each row's 题干 serves as both stem and expected answer. The table needs no answer
            // columns.
            SqlData oSqlData = new SqlData();
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                oSqlData.ShowProcessUI("正在导入试题...");
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }

                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;

                    string info = "";

                    // Answer is not cleared per row. Only the 题干 column sets it, so the empty
                    // check below reads whatever that column last wrote.
                    qi.QuestionID = Guid.NewGuid();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox oRichTextBox = new RichTextBox();
                            oRichTextBox.Font = new Font("宋体", 10.5f);
                            // ContentText and Answer receive the same untrimmed cell text. A stem
                            // of only spaces is therefore not empty, and it passes the check below
                            // and is saved.
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            oRichTextBox.Text = qi.ContentText;
                            qi.Content = oRichTextBox.Rtf;
                            // For typing questions the answer is the stem text itself, so a row
                            // with an empty stem is rejected with "没有设置试题答案".
                            qi.Answer = dr[dc.ColumnName].ToString();

                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            continue;
                        }
                    }

                    eve.InportingQuestionIndex = i;
                    try
                    {
                        if (!qi.Answer.Equals(""))
                        {
                            CreateQuestion(ref oSqlData, ref qi);
                        }
                        else
                        {
                            // Given for a row whose 题干 cell is the empty string.
                            info = "没有设置试题答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }

                    if (InportingQuestion != null)
                    {
                        // Reported once per row with the row's 1-based index.
                        eve.InportingInfo = info;
                        InportingQuestion(this, eve);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                if (InportingQuestion != null)
                {
                    // Errors outside the per-row save, such as RTF conversion, stop the import
                    // here.
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // The connection and progress UI are closed before InportOver is raised.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }

        /// <summary>
        /// 导入配对题
        /// </summary>
        /// <param name="dt">题库</param>
        /// <param name="qi">题库封面</param>
        private void ImportPeiduiQuestion(ref DataTable dt, QuestionInfo qi)
        {
            // One matching question spans several rows here: a stem row, then pair rows, then a
            // ### row that saves them together.
            SqlData oSqlData = new SqlData();
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                oSqlData.ShowProcessUI("正在导入试题...");
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }

                // strList, list and qi.ContentText build up across several rows. They are reset
                // whenever a terminator row closes a question.
                string strList = "<list>";
                // i counts saved matching questions, not table rows. It starts at 1 and advances
                // only after a successful CreateQuestion.
                int i = 1;
                // list holds one serialized peidui element for each pair row of the question
                // currently open.
                List<string> list = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row is classed by its 题干 and 答案 cells with spaces removed, as a stem
                    // row, a pair row or a ### terminator. A ### row whose answer is not empty
                    // matches none of these and is ignored. Both cells are read by column name, so
                    // a table lacking either column throws on the first row and the outer catch
                    // ends the import.
                    string info = "";
                    // A row with an empty answer that is not the "###" terminator is the stem row
                    // of a matching question. Its other columns become lettered options.
                    if (dr["答案"].ToString().Replace(" ", "") == "" && dr["题干"].ToString().Replace(" ", "") != "###")
                    {
                        // A stem row appends to ContentText instead of replacing it. Two stem rows
                        // before one ### row therefore produce one combined stem with both sets of
                        // options.
                        RichTextBox oRichTextBox = new RichTextBox();
                        oRichTextBox.Font = new Font("宋体", 10.5f);

                        // 0x41 is 'A', so the option columns are labelled A), B), C) and so on, in
                        // column order.
                        int cn = 0x41;
                        string quangz = "";
                        // Take columns 题干, 答案, X and Y with cells s, empty, x and y. quangz takes
                        // "s\r\n" and is appended at 答案, then "A) x" and "B) y" follow, giving
                        // "s\r\nA) x\r\nB) y\r\n".
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (dc.ColumnName.Trim().Equals("难度"))
                            {
                                // Difficulty is read from stem rows only. Pair and terminator rows
                                // never touch it.
                                qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            }
                            else if (dc.ColumnName.Trim().Equals("答案"))
                            {
                                // The stem text is held in quangz and only appended when the 答案
                                // column is reached. Where it lands in ContentText relative to the
                                // options therefore depends on the column order of the table.
                                qi.ContentText = qi.ContentText + quangz;
                                quangz = "";
                            }
                            else if (dc.ColumnName.Trim().Equals("题干"))
                            {
                                quangz = dr[dc.ColumnName].ToString() + "\r\n";
                            }
                            else
                            {
                                // Every remaining column becomes an option line even when its cell
                                // is empty, and the letter advances either way.
                                qi.ContentText = qi.ContentText + ((char)cn) + ") " + dr[dc.ColumnName].ToString() + "\r\n";
                                cn = cn + 1;
                            }
                        }
                        // Content is rebuilt from the whole accumulated ContentText after each
                        // stem row, so it always matches the text gathered so far.
                        oRichTextBox.Text = qi.ContentText;
                        qi.Content = oRichTextBox.Rtf;

                    }

                    // Set on every row, but it reaches handlers only when a ### row raises
                    // InportingQuestion. There it is the 1-based number of the question being
                    // closed.
                    eve.InportingQuestionIndex = i;
                    //记录相关数据到xml内，当碰到"### ###"时即存入该题库

                    if (dr["题干"].ToString().Replace(" ", "") != "###" && dr["答案"].ToString().Replace(" ", "") != "")
                    {
                        // Any row whose stem is not ### and whose answer is not empty is a pair.
                        // Its trimmed stem and answer become the title and answer attributes, and
                        // setting them through XmlDocument escapes characters such as & and < in
                        // the text.
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml("<peidui title='' answer=''></peidui>");
                        xd.SelectSingleNode("peidui").Attributes["title"].Value = dr["题干"].ToString().Trim();
                        xd.SelectSingleNode("peidui").Attributes["answer"].Value = dr["答案"].ToString().Trim();
                        // OuterXml serializes the peidui element alone, so list holds standalone
                        // strings that are concatenated inside <list> later.
                        list.Add(xd.OuterXml);
                    }

                    // A row whose stem is "###" and whose answer is empty closes the current
                    // matching question. The pairs collected since the last close are reversed,
                    // wrapped in <list>, and saved as one question.
                    if (dr["题干"].ToString().Replace(" ", "") == "###" && dr["答案"].ToString().Replace(" ", "") == "")
                    {

                        // Pairs p1, p2 and p3, collected in that order, are written as
                        // <list>p3p2p1</list>.
                        list.Reverse(); //倒序
                        foreach (string s in list)
                        {
                            strList += s;
                        }
                        strList += "</list>";
                        qi.Answer = strList;

                        try
                        {
                            // "<list></list>" is exactly 13 characters, so this requires at least
                            // one collected pair before the question is saved.
                            if (qi.Answer.Length > 13)
                            {
                                // A new QuestionID is drawn only when a matching question is
                                // actually saved, so every saved question gets its own ID.
                                qi.QuestionID = Guid.NewGuid();
                                CreateQuestion(ref oSqlData, ref qi);

                                i++;

                                // These resets run only after CreateQuestion returns. When the
                                // save throws, the same resets in the catch below take their
                                // place.
                                list.Clear();
                                strList = "<list>";
                                qi.ContentText = "";
                            }
                            else
                            {
                                // A ### row with no pairs since the last close still discards any
                                // stem text gathered for it.
                                list.Clear();
                                strList = "<list>";
                                qi.ContentText = "";
                                info = "没有设置试题答案";
                            }
                        }
                        catch (Exception ex)
                        {
                            // Clearing here keeps pairs from a failed question out of the next
                            // one.
                            list.Clear();   //插入这一行代码主要是为了当不成功的时候清除所有list中的项，防止进入不完整题目或者无用题目，每道题都需要
                            strList = "<list>";
                            qi.ContentText = "";
                            info = ex.Message;
                        }

                        if (InportingQuestion != null)
                        {
                            // Only ### rows raise InportingQuestion. Stem and pair rows stay
                            // silent unless something outside the save throws.
                            eve.InportingInfo = info;
                            InportingQuestion(this, eve);
                        }
                    }

                }

                #endregion
            }
            catch (Exception ex)
            {
                if (InportingQuestion != null)
                {
                    // The reported index is the number of the question that was open when the
                    // error occurred.
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // Nothing is saved here. Pairs and stem text collected after the last ### row are
                // dropped when the method ends.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }

        /// <summary>
        /// 导入英语短文改错
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportEnglishQuestion(ref DataTable dt, QuestionInfo qi)
        {
            // Each row becomes one question whose answer is a single custom element that holds the
            // options and the answer text.
            SqlData oSqlData = new SqlData();
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                oSqlData.ShowProcessUI("正在导入试题...");
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }
                // i counts saved questions and advances only after CreateQuestion succeeds.
                int i = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    string info = "";

                    // answer and selectListstr are reset for each row, unlike the fields of qi.
                    string answer = "";
                    string selectListstr = "";

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox oRichTextBox = new RichTextBox();
                            oRichTextBox.Font = new Font("宋体", 10.5f);

                            // ContentText is set only by the 题干 column and is cleared after each
                            // save, so the next row's 题干 replaces it.
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            oRichTextBox.Text = qi.ContentText;
                            qi.Content = oRichTextBox.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        }
                        else if (dc.ColumnName.Trim().Equals("答案"))
                        {
                            // The answer cell is stored untrimmed in the XML. Only the save check
                            // below trims it, to test for emptiness.
                            answer = dr[dc.ColumnName].ToString();
                        }
                        else if (!dr[dc.ColumnName].ToString().Replace(" ", "").Equals(""))
                        {
                            // Every non-empty column other than stem, difficulty and answer
                            // becomes an option. Options are joined with '●', so "a", "b" gives
                            // "a●b●".
                            selectListstr = selectListstr + dr[dc.ColumnName].ToString().Trim() + "●";

                        }
                    }

                    // Because i advances only on a save, a rejected row reports the same index as
                    // the row saved after it. If row 1 is rejected and row 2 is saved, both report
                    // 1.
                    eve.InportingQuestionIndex = i;

                    XmlDocument xd = new XmlDocument();
                    // The template fixes weight and showtype and leaves title empty. Only option,
                    // answer and sort are filled in below, and sort is always "1".
                    xd.LoadXml("<list><custom weight='1' sort='' title='' answer='' showtype='2' option=''></custom></list>");
                    XmlNode xn = xd.SelectSingleNode("list").SelectSingleNode("custom");
                    // This drops the trailing '●'. If no option column had text, the option is
                    // left empty.
                    xn.Attributes["option"].Value = selectListstr.Length > 0 ? selectListstr.Substring(0, selectListstr.Length - 1) : "";
                    xn.Attributes["answer"].Value = answer;
                    xn.Attributes["sort"].Value = "1";

                    // OuterXml includes the list wrapper and the template's fixed attributes,
                    // which is why the length check below counts markup.
                    qi.Answer = xd.OuterXml;
                    try
                    {
                        // The check is on the length of the serialized XML, so it counts the
                        // markup as well as the option and answer text.
                        if (qi.Answer.Length > 90 && !answer.Trim().Equals(""))
                        {
                            qi.QuestionID = Guid.NewGuid();
                            CreateQuestion(ref oSqlData, ref qi);

                            i++;
                            // Only ContentText is cleared after a save. Content keeps the last RTF
                            // until the next 题干 column overwrites it.
                            qi.ContentText = "";
                        }
                        else
                        {
                            // Also given when an answer is present but the serialized XML is 90
                            // characters or shorter.
                            info = "没有设置试题答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }

                    if (InportingQuestion != null)
                    {
                        // One report per row, using the index rule described above.
                        eve.InportingInfo = info;
                        InportingQuestion(this, eve);
                    }


                }

                #endregion
            }
            catch (Exception ex)
            {
                if (InportingQuestion != null)
                {
                    // An error outside the per-row save ends the English import, like the others.
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // The connection is closed here however the loop ended.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }

        /// <summary>
        /// 导入填空题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportUnitFillQuestion(ref DataTable dt, QuestionInfo qi, char SplitChar, TreeView tv)
        {
            // A fill-in import with a chapter lookup. The answer XML is built exactly as in
            // ImportFillQuestion, and a row is saved only when its 章节 names a node in tv and at
            // least one 空 column had text.
            SqlData oSqlData = new SqlData();
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                oSqlData.ShowProcessUI("正在导入试题...");
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }

                int i = 0;
                RichTextBox richTextBoxAnswer = null;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;

                    string info = "";

                    XmlDocument oXmlDoc = new XmlDocument();
                    oXmlDoc.LoadXml("<FillAnswer></FillAnswer>");
                    int countX = 1;

                    qi.QuestionID = Guid.NewGuid();

                    // Reset for each row, so a row with no chapter match cannot inherit the
                    // previous row's chapter.
                    Guid unitId = Guid.Empty;
                    string unitContent = "";

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            unitContent = dr[dc.ColumnName].ToString().Trim();
                            // The trimmed chapter text is both what is looked up and what appears
                            // in the not-found message.
                            unitId = GetUnitByContent(tv, unitContent);
                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            string ds = "";
                            ds = dr[dc.ColumnName].ToString();
                            // The number of '【' marks sets the highest numbered blank that is
                            // replaced below. For "x【1】y【2】", iFind is 2, so 【1】 and 【2】 both
                            // become "_____". Empty 【】 and 【 】 are replaced whatever their count.
                            int iFind = FindCharCnt('【', ds);
                            ds = ds.Replace("【】", "_____");
                            ds = ds.Replace("【 】", "_____");
                            // Blanking follows the same numbered-marker rule as
                            // ImportFillQuestion, bounded by the count of '【'.
                            for (int jj = 0; jj < iFind; jj++)
                            {
                                ds = ds.Replace("【" + (jj + 1).ToString() + "】", "_____");
                            }

                            RichTextBox oRichTextBox = new RichTextBox();
                            oRichTextBox.Font = new Font("宋体", 10.5f);
                            qi.ContentText = ds;
                            oRichTextBox.Text = qi.ContentText;
                            qi.Content = oRichTextBox.Rtf;

                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            continue;
                        }
                        if (dr[dc.ColumnName].ToString().Replace(" ", "").Equals("") ||
                            dc.ColumnName.ToString().Substring(0, 1) != "空")
                        {
                            // The 空 prefix test again uses the untrimmed column name, and it runs
                            // after 章节, 题干 and 难度 have been consumed.
                            continue;
                        }
                        string[] aryAnswer = dr[dc.ColumnName].ToString().Trim().Split(SplitChar);
                        XmlNode oXmlNode = oXmlDoc.CreateNode(XmlNodeType.Element, "AG_" + countX.ToString() + "_AG", "");
                        XmlAttribute oXmlAR = oXmlDoc.CreateAttribute("ID");
                        oXmlAR.Value = dc.ColumnName;
                        oXmlNode.Attributes.Append(oXmlAR);
                        oXmlAR = oXmlDoc.CreateAttribute("SubAnswerCount");
                        oXmlAR.Value = aryAnswer.Length.ToString();
                        oXmlNode.Attributes.Append(oXmlAR);
                        oXmlAR = oXmlDoc.CreateAttribute("VER");
                        oXmlAR.Value = "2";
                        oXmlNode.Attributes.Append(oXmlAR);
                        oXmlAR = oXmlDoc.CreateAttribute("Scale");
                        oXmlAR.Value = "1";
                        oXmlNode.Attributes.Append(oXmlAR);

                        int iSAIDIndex = 1;
                        for (int j = 0; j < aryAnswer.Length; j++)
                        {
                            XmlNode oXmlSA = oXmlDoc.CreateNode(XmlNodeType.Element, "SA_" + dc.ColumnName + "_" + iSAIDIndex.ToString() + "_SA", "");
                            XmlAttribute oXmlSAAR = oXmlDoc.CreateAttribute("Content");
                            oXmlSAAR.Value = aryAnswer[j];
                            oXmlSA.Attributes.Append(oXmlSAAR);

                            // As in ImportFillQuestion, no font is set, so the compressed RTF
                            // carries the control's default font.
                            richTextBoxAnswer = new RichTextBox();
                            richTextBoxAnswer.Text = aryAnswer[j];

                            oXmlSAAR = oXmlDoc.CreateAttribute("RTF");
                            oXmlSAAR.Value = ZipComress.CompressString(richTextBoxAnswer.Rtf);
                            oXmlSA.Attributes.Append(oXmlSAAR);
                            oXmlSAAR = oXmlDoc.CreateAttribute("MATHML");
                            oXmlSAAR.Value = ZipComress.CompressString("<mathlist></mathlist>");
                            oXmlSA.Attributes.Append(oXmlSAAR);
                            oXmlSAAR = oXmlDoc.CreateAttribute("Upper");
                            oXmlSAAR.Value = "Y";
                            oXmlSA.Attributes.Append(oXmlSAAR);
                            oXmlSAAR = oXmlDoc.CreateAttribute("Trim");
                            oXmlSAAR.Value = "T";
                            oXmlSA.Attributes.Append(oXmlSAAR);

                            oXmlNode.AppendChild(oXmlSA);
                            iSAIDIndex++;
                        }

                        oXmlDoc.SelectSingleNode("FillAnswer").AppendChild(oXmlNode);
                        countX++;
                    }

                    // Stored uncompressed, as in ImportFillQuestion and unlike the program
                    // variants.
                    qi.Answer = oXmlDoc.InnerXml;

                    eve.InportingQuestionIndex = i;
                    try
                    {
                        Guid gid = Guid.Empty;
                        if (gid.Equals(unitId))
                        {
                            // A chapter that is not found only sets the message, and the question
                            // is not created.
                            info = "章节" + unitContent + "不存在";
                        }
                        else
                        {
                            qi.ClassID = unitId;
                        }

                        // When the chapter is missing neither branch runs, so the chapter message
                        // is reported even if the row also has no answers.
                        if (!gid.Equals(unitId) && oXmlDoc.SelectSingleNode("FillAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref oSqlData, ref qi);
                        }
                        else if (!gid.Equals(unitId))
                        {
                            // Reached only with a chapter found and no 空 column holding text.
                            info = "没有设置填空答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }

                    if (InportingQuestion != null)
                    {
                        // Reported for every row with its 1-based row index.
                        eve.InportingInfo = info;
                        InportingQuestion(this, eve);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                if (InportingQuestion != null)
                {
                    // Setup or XML-building errors stop the import and are reported once here.
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // Same cleanup order as the other imports.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }

        /// <summary>
        /// 导入程序填空错误题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportUnitProcedureFillErrorQuestion(ref DataTable dt, QuestionInfo qi, char SplitChar, TreeView tv)
        {
            // A program fill import with a chapter lookup. The compressed ProgramAnswer document
            // matches ImportProcedureFillErrorQuestion, and a save also needs a chapter found in
            // tv.
            SqlData oSqlData = new SqlData();
            InportingQuestionEvent eve = new InportingQuestionEvent();
            try
            {
                oSqlData.ShowProcessUI("正在导入试题...");
                oSqlData.CustomConnecionString = m_examDataConnectionString;

                #region 开始导入

                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent eveBefor = new BeforeInportQuestionEvent();
                    eveBefor.QuestionCount = dt.Rows.Count;
                    BeforInport(this, eveBefor);
                }

                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    i++;

                    string info = "";

                    XmlDocument oXmlDoc = new XmlDocument();
                    oXmlDoc.LoadXml("<ProgramAnswer></ProgramAnswer>");
                    int countX = 1;

                    qi.QuestionID = Guid.NewGuid();

                    // Reset for each row, so a failed lookup on one row does not affect the next.
                    Guid unitId = Guid.Empty;
                    string unitContent = "";

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            unitContent = dr[dc.ColumnName].ToString().Trim();
                            // A 章节 cell that names no node leaves unitId at Guid.Empty, which
                            // blocks the save below.
                            unitId = GetUnitByContent(tv, unitContent);
                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            string ds = "";
                            // The literal "Yeah!" in the stem marks a line break and becomes
                            // "\r\n".
                            ds = dr[dc.ColumnName].ToString().Replace("Yeah!", "\r\n");
                            RichTextBox oRichTextBox = new RichTextBox();
                            oRichTextBox.Font = new Font("宋体", 10.5f);
                            qi.ContentText = ds;
                            oRichTextBox.Text = qi.ContentText;
                            qi.Content = oRichTextBox.Rtf;

                            continue;
                        }
                        if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                            continue;
                        }
                        if (dr[dc.ColumnName].ToString().Replace(" ", "").Equals("") ||
                            dc.ColumnName.ToString().Substring(0, 1) != "空")
                        {
                            continue;
                        }

                        string[] aryAnswer = dr[dc.ColumnName].ToString().Trim().Split(SplitChar);

                        // Every blank becomes one AnswerGroup with the same Proportion of 1, as in
                        // the non-chapter program import.
                        XmlNode xNode = oXmlDoc.CreateNode(XmlNodeType.Element, "AnswerGroup", "");
                        XmlAttribute xArr = oXmlDoc.CreateAttribute("Proportion");
                        xArr.Value = "1";
                        xNode.Attributes.Append(xArr);

                        for (int j = 0; j < aryAnswer.Length; j++)
                        {
                            XmlNode xNodeSub = oXmlDoc.CreateNode(XmlNodeType.Element, "SubAnswer", "");
                            // Each alternative is stored as element text, so XmlDocument escapes
                            // any markup characters it contains.
                            xNodeSub.InnerText = aryAnswer[j];
                            XmlAttribute xArrSub = oXmlDoc.CreateAttribute("Model");
                            xArrSub.Value = "包含";
                            xNodeSub.Attributes.Append(xArrSub);

                            xNode.AppendChild(xNodeSub);
                        }
                        oXmlDoc.SelectSingleNode("ProgramAnswer").AppendChild(xNode);
                        countX++;
                    }

                    // The whole answer XML is compressed before storage. The child count below
                    // reads the uncompressed document.
                    qi.Answer = ZipComress.CompressString(oXmlDoc.InnerXml);

                    eve.InportingQuestionIndex = i;
                    try
                    {
                        Guid gid = Guid.Empty;
                        if (gid.Equals(unitId))
                        {
                            // A chapter that is not found only sets the message, and the question
                            // is not created.
                            info = "章节" + unitContent + "不存在";
                        }
                        else
                        {
                            qi.ClassID = unitId;
                        }

                        // The same decision as the unit fill import: a missing chapter wins over
                        // missing answers, and a save needs both.
                        if (!gid.Equals(unitId) && oXmlDoc.SelectSingleNode("ProgramAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref oSqlData, ref qi);
                        }
                        else if (!gid.Equals(unitId))
                        {
                            // Reached only when the chapter was found but no 空 column had text.
                            info = "没有设置填空答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }

                    if (InportingQuestion != null)
                    {
                        // Raised for every row, with an empty message when the row was saved.
                        eve.InportingInfo = info;
                        InportingQuestion(this, eve);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                if (InportingQuestion != null)
                {
                    // Errors outside the per-row save end the import and are reported here.
                    eve.InportingInfo = ex.Message;
                    InportingQuestion(this, eve);
                }
            }
            finally
            {
                // The connection and progress UI close before InportOver is raised, however the
                // import ended.
                oSqlData.Close();
                oSqlData.CloseProcessUI();

                if (InportOver != null)
                {
                    InportQuestionOverEvent eveInportOver = new InportQuestionOverEvent();
                    eveInportOver.Info = "";
                    InportOver(this, eveInportOver);
                }
            }
        }
    }
}
