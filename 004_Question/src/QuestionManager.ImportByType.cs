/*
 * Imports exam questions in bulk from a DataTable into the exam database, with one method for each
 * answer layout: free text, fill-in blanks, program blanks, typing text, title/answer pairs
 * grouped between ### rows, and option lists. Variants with a 章节 column look up each row's chapter
 * in a TreeView. Each import method follows the same path. It creates a SqlData object, shows a
 * progress window, raises BeforInport with the row count, fills one shared QuestionInfo from
 * columns matched by their Chinese header text, and passes it to CreateQuestion. InportingQuestion
 * reports each processed row or group, with an empty error text on success. The finally block
 * closes the connection and window and raises InportOver. FindCharCnt counts 【 markers for the
 * fill-in importers.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;


namespace Question
{
    /// <summary>
    /// 试题批量导入类
    /// 功能：批量导入试题
    /// 日期：2012-02-12
    /// </summary>
    public partial class QuestionManager
    {
        #region 任意单元格类型
        /// <summary>
        /// 主观题批量导入
        /// </summary>
        /// <param name="dt">导入源文件</param>
        private void ImportUnitSubjectivityQuestion(ref DataTable dt, QuestionInfo qi,TreeView tv)
        {
            // Each call creates its own SqlData. It is handed by ref to CreateQuestion for every
            // saved row and closed in the finally block, so the connection lasts for one import
            // call.
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            // The same event object is reused for every report. Its index and info fields are
            // overwritten before each raise, so a handler that keeps the reference will later see
            // other rows' values.
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                // The progress window opens before any row is read and is closed by CloseProcessUI
                // in the finally block, whether the import succeeds or fails.
                m_sq.ShowProcessUI("正在导入试题...");
                
                // Set before the row loop, so every CreateQuestion call that receives m_sq uses
                // this connection string.
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    // The count is the number of rows; in this method each row yields at most one
                    // question.
                    args.QuestionCount = dt.Rows.Count ;
                    this.BeforInport(this, args);
                }
                // i is the 1-based row number sent as InportingQuestionIndex, and failed rows
                // count too.
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    i++;
                    // error stays empty for a saved row; any non-empty text marks the row as
                    // failed in the event below.
                    string error ="";
                    // qi is one object shared by all rows. A new QuestionID is drawn for each row
                    // and Answer is cleared, but any field that a row does not overwrite keeps the
                    // previous row's value.
                    qi.QuestionID = Guid.NewGuid();
                    qi.Answer = "";
                    // Stays Guid.Empty when the table has no 章节 column or the chapter is not
                    // found; it is tested after the column loop.
                    Guid class_ID = Guid.Empty ;
                    string chapterName= "";
                    // Columns are matched by trimmed header text, so column order does not matter
                    // here and unrecognised headers are ignored.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            chapterName = row[dc.ColumnName].ToString().Trim();
                            // GetUnitByContent looks the chapter text up in the TreeView; the row
                            // is only saved when it returns a non-empty Guid.
                            class_ID = GetUnitByContent(tv, chapterName);
                        }
                        else if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            // A throwaway RichTextBox turns the plain cell text into RTF in 宋体
                            // 10.5 pt; ContentText keeps the plain text and Content keeps the RTF.
                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            qi.ContentText = row[dc.ColumnName].ToString();
                            rb.Text = qi.ContentText ;
                            qi.Content = rb.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("答案"))
                        {
                            //考试系统中主观题答案包括题干附件和附件信息
                            GetAttachAnswer(ref qi.Answer, row[dc.ColumnName].ToString());
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            // GetDifficultyCoefficient converts the cell text; if the table has no
                            // 难度 column, qi keeps whatever coefficient it already had.
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(row[dc.ColumnName].ToString());
                        }
                    }
                    // The index is set before the save attempt, so success and error reports both
                    // carry this row's number.
                    inportEvent.InportingQuestionIndex = i;
                    try
                    {
                        // The chapter check runs first, so a missing chapter is reported even when
                        // the stem is also empty.
                        if (class_ID.Equals(Guid.Empty))
                        {
                            error = "章节" + chapterName + "不存在";
                        }
                        else
                        {
                            // ClassID is only replaced for a found chapter. On a miss it keeps the
                            // earlier value, but no save follows.
                            qi.ClassID = class_ID;
                        }
                        // Equals("") is an exact test, so a stem of only spaces is still saved.
                        // Example: chapter found and stem "简述…" leads to CreateQuestion; chapter
                        // found and stem "" gives "题干不能为空".
                        if (error.Equals("") && !qi.ContentText.Equals(""))
                        {
                            // An exception from CreateQuestion lands in the inner catch, so one
                            // bad row is reported and the loop moves on.
                            CreateQuestion(ref m_sq,ref qi);
                        }
                        else if (error.Equals(""))
                        {
                            error = "题干不能为空";
                        }
                    }
                    catch (Exception e)
                    {
                        // Only the exception message is kept, as the row's error text.
                        error = e.Message;
                    }
                    // Raised once per row, success included; an empty InportingInfo means the row
                    // was saved.
                    if(this.InportingQuestion != null)
                    {    
                        inportEvent.InportingInfo = error;
                        this.InportingQuestion(this, inportEvent);
                    }
                }
            }
            catch (Exception e)
            {
                // Reached only for exceptions outside the per-row try, for example in the column
                // loop or GetAttachAnswer. These end the whole import, and the report carries
                // whatever index was last set.
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message ;
                    this.InportingQuestion(this,inportEvent);
                }
            }
            finally
            {
                // Runs on success and failure alike, so the connection and progress window are
                // closed before InportOver tells listeners the import is over.
                m_sq.Close();
                m_sq.CloseProcessUI();
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    // Info is always empty; per-row results travel only through InportingQuestion.
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }

        /// <summary>
        /// 查找指定字符的数唯
        /// </summary>
        /// <param name="target">指定字符</param>
        /// <param name="searched">搜索的目标字符串</param>
        /// <returns></returns>
        int FindCharCnt(char target, string searched)
        {
           // index holds the position of the last match; starting at -1 makes the first search
           // begin at 0.
           int index = -1;
           int cnt = 0;

           for (; ; )
           {
              // The count argument covers only the text after the previous match. Example: '【' in
              // "a【1】b【2】" (length 8) is found at 1, then at 5. The search from 6 with count 2
              // returns -1, so the result is 2. After a match on the last character, start equals
              // Length and count is 0, which IndexOf accepts and answers with -1.
              index = searched.IndexOf(target, index + 1, searched.Length - index - 1);
              if (index < 0)
              {
                 // This is the only exit. An empty string returns 0 on the first pass; a null
                 // string throws in IndexOf.
                 break;
              }
              cnt++;

           }

           return cnt;
        }
        /// <summary>
        /// 填空题批量导入，
        /// </summary>
        /// <param name="dt">DataTable对象</param>
        /// <param name="qi">导入公用信息</param>
        /// <param name="SplitChar">答案分割符</param>
        private void ImportFillQuestion(ref DataTable dt, QuestionInfo qi,char SplitChar)
        {
            //打开导入窗体
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                m_sq.ShowProcessUI("正在导入试题...");
                //修改连接字符串
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    args.QuestionCount = dt.Rows.Count;
                    this.BeforInport(this, args);
                }
                //这里在循环外定义RichTextBox是为了很多TextBox快占的问题。否则会吓死你的
                int i = 0;// 序号
                // Each sub-answer below assigns a new RichTextBox to rb_temp; only its Rtf text is
                // read.
                RichTextBox rb_temp = null;
                foreach (DataRow row in dt.Rows)
                {
                    i++;
                    string error = ""; //对循环次的错误处理，相当于暂存
                    // A fresh answer document for each row; each filled 空 column adds one child
                    // under the FillAnswer root.
                    XmlDocument falseAnswerDoc = new XmlDocument(); //函数内使用的临时变量
                    falseAnswerDoc.LoadXml("<FillAnswer></FillAnswer>");
                    // answercount numbers groups by the order of filled blank columns, not by
                    // header. If 空1 is blank and 空2 is filled, 空2 becomes AG_1_AG with ID 空2.
                    int answercount = 1;
                    // Answer is reassigned from this row's document after the column loop, so it
                    // never carries over from an earlier row.
                    qi.QuestionID = Guid.NewGuid();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {                          
                            //以下代码是为了格式化填空项。（将【1】【2】这样的括号变为表示填空的下划线）
                            string ss = "";
                            ss = row[dc.ColumnName].ToString();

                            // n counts every 【 in the raw stem, empty brackets included, and sets
                            // the highest numbered marker the loop below replaces.
                            int n = FindCharCnt('【', ss);

                            //这段代码是为了去除填空题为空的括号
                            ss = ss.Replace("【】", "_____");
                            // Empty brackets, and brackets holding one ASCII space, become the
                            // five-underscore blank before numbered markers are handled.
                            ss = ss.Replace("【 】", "_____");

                            // Only markers 【1】 to 【n】 with ASCII digits are replaced. Example:
                            // "北京是【1】的首都，【2】" has n=2, so both become _____. A stem whose only
                            // marker is 【3】 has n=1 and keeps 【3】 as written.
                            for (int ii = 0; ii < n; ii++)
                            {
                                //这边重写这个方法是为了在中间的数位加回去。。。。。。
                                ss = ss.Replace("【" + (ii + 1) + "】", "_____");
                            }
                            //结束

                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            // ContentText stores the converted stem, and Content stores its RTF in
                            // 宋体 10.5 pt.
                            qi.ContentText = ss;
                            rb.Text = qi.ContentText;
                            qi.Content = rb.Rtf;
                           
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            // A missing 难度 column leaves qi's coefficient unchanged from the
                            // earlier row.
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(row[dc.ColumnName].ToString());
                        }
                        else if ((!row[dc.ColumnName].ToString().Replace(" ", "").Equals("")) && dc.ColumnName.ToString().Substring(0,1) == "空")
                        {
                            //里面不为空 就执行循环        
                            string[] strSub = row[dc.ColumnName].ToString().Trim().Split(SplitChar);
                            // A column counts as a blank when its header starts with 空 and its
                            // cell is not empty after ASCII spaces are removed. The trimmed cell
                            // is split on SplitChar into accepted alternatives, and Split keeps
                            // empty pieces: "a||b" split on '|' gives three, the middle one empty.
                            XmlNode node1 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "AG_" + answercount.ToString() + "_AG", "");                            
                            XmlAttribute anAttributes = falseAnswerDoc.CreateAttribute("ID"); 
                            // ID records the source header, for example 空2, tying the group to its
                            // blank column.
                            anAttributes.Value = dc.ColumnName;
                            node1.Attributes.Append(anAttributes);                          
                            anAttributes = falseAnswerDoc.CreateAttribute("SubAnswerCount");
                            // SubAnswerCount equals the number of split pieces, which is also the
                            // number of SA children appended below.
                            anAttributes.Value = strSub.Length.ToString();
                            node1.Attributes.Append(anAttributes);
                            anAttributes = falseAnswerDoc.CreateAttribute("VER");
                            // VER is always written as 2 and Scale as 1; nothing in this method
                            // varies them.
                            anAttributes.Value = "2";
                            node1.Attributes.Append(anAttributes);
                            anAttributes = falseAnswerDoc.CreateAttribute("Scale");
                            anAttributes.Value = "1";
                            node1.Attributes.Append(anAttributes);
                            // l numbers the alternatives from 1 within this blank. The element
                            // name joins header and number, so the second alternative of 空1 is
                            // SA_空1_2_SA.
                            int l = 1;
                            for (int k = 0; k < strSub.Length; k++)
                            {
                                XmlNode node2 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "SA_" + dc.ColumnName + "_" + l.ToString() + "_SA", "");
                                XmlAttribute subAttributes = falseAnswerDoc.CreateAttribute("Content");
                                // Content is the piece as split, not trimmed on its own, so "北京|
                                // 北平" keeps the leading space of " 北平".
                                subAttributes.Value = strSub[k];
                                node2.Attributes.Append(subAttributes);
                                rb_temp = new RichTextBox();
                                rb_temp.Text = strSub[k];
                                subAttributes = falseAnswerDoc.CreateAttribute("RTF");
                                // The piece goes through a RichTextBox with its default font (no
                                // 宋体 is set, unlike the stem) and its RTF is stored compressed by
                                // ZipComress.CompressString.
                                subAttributes.Value = Encryption.Compress.ZipComress.CompressString(rb_temp.Rtf);
                                node2.Attributes.Append(subAttributes);
                                subAttributes = falseAnswerDoc.CreateAttribute("MATHML");
                                // MATHML always holds a compressed empty mathlist.
                                subAttributes.Value = Encryption.Compress.ZipComress.CompressString("<mathlist></mathlist>");
                                node2.Attributes.Append(subAttributes);
                                subAttributes = falseAnswerDoc.CreateAttribute("Upper");
                                // Upper is N and Trim is T for every alternative here; the chapter
                                // variant writes Upper as Y.
                                subAttributes.Value = "N";
                                node2.Attributes.Append(subAttributes);
                                subAttributes = falseAnswerDoc.CreateAttribute("Trim");
                                subAttributes.Value = "T";
                                node2.Attributes.Append(subAttributes);
                                node1.AppendChild(node2);
                                l++;
                            }
                            // The group is attached under the root only after all its alternatives
                            // have been appended.
                            falseAnswerDoc.SelectSingleNode("FillAnswer").AppendChild(node1);
                            answercount += 1; //多个填空答案节点
                        }
                    }
                    // The fill answer is stored as plain XML text, while the program-fill
                    // importers compress theirs.
                    qi.Answer = falseAnswerDoc.InnerXml;
                    inportEvent.InportingQuestionIndex = i;
                    try
                    {
                        // A row with no filled 空 column produces no groups and is reported as
                        // "没有设置填空答案" without saving; an empty stem does not block the save.
                        if (falseAnswerDoc.SelectSingleNode("FillAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref m_sq, ref qi);
                        }
                        else
                        {
                            error = "没有设置填空答案";
                        }
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                    if (this.InportingQuestion != null)
                    {
                        inportEvent.InportingInfo = error;
                        this.InportingQuestion(this, inportEvent);
                    }
                }
            }
            catch (Exception e)
            {
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message;
                    this.InportingQuestion(this, inportEvent);
                }
            }
            finally
            {
                m_sq.Close();
                m_sq.CloseProcessUI();
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }


        /// <summary>
        /// 程序填空题批量导入
        /// </summary>
        /// <param name="dt">DataTable对象</param>
        /// <param name="qi">导入公用信息</param>
        /// <param name="SplitChar">答案分割符</param>
        private void ImportProcedureFillErrorQuestion(ref DataTable dt, QuestionInfo qi,char SplitChar)
        {
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                m_sq.ShowProcessUI("正在导入试题...");
                //修改连接字符串
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    args.QuestionCount = dt.Rows.Count;
                    this.BeforInport(this, args);
                }
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    i++;
                    string error ="";
                    // Program answers use a ProgramAnswer root holding one AnswerGroup for each
                    // filled 空 column.
                    XmlDocument falseAnswerDoc = new XmlDocument();
                    falseAnswerDoc.LoadXml("<ProgramAnswer></ProgramAnswer>");
                    int answercount = 1;
                    qi.QuestionID = Guid.NewGuid();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干") )
                        {
                            string ss1 = "";
                            // The literal text Yeah! in the stem cell is replaced by CR LF, so
                            // multi-line code can come from one cell. Example: "int a;Yeah!a=1;"
                            // becomes two lines.
                            ss1 = row[dc.ColumnName].ToString().Replace("Yeah!","\r\n");
                            
                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            qi.ContentText = ss1;
                            rb.Text = qi.ContentText ;
                            qi.Content = rb.Rtf ;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(row[dc.ColumnName].ToString());
                        }
                        else if ((!row[dc.ColumnName].ToString().Replace(" ", "").Equals("")) && (dc.ColumnName.ToString().Substring(0, 1) == "空"))
                        {
                            // Same qualifying test and SplitChar split as the fill importer; empty
                            // pieces are kept.
                            string[] strSub = row[dc.ColumnName].ToString().Trim().Split(SplitChar);
                            // Groups carry no number or header and appear in column order, each
                            // with Proportion 1.
                            XmlNode node1 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "AnswerGroup", "");
                            XmlAttribute attr = falseAnswerDoc.CreateAttribute("Proportion");
                            attr.Value = "1";
                            node1.Attributes.Append(attr);
                            for (int k = 0; k < strSub.Length; k++)
                            {
                                XmlNode node2 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "SubAnswer", "");
                                // The piece is stored as element text, which the DOM escapes, and
                                // every SubAnswer gets Model 包含.
                                node2.InnerText = strSub[k];
                                XmlAttribute sattr = falseAnswerDoc.CreateAttribute("Model");
                                sattr.Value = "包含";
                                node2.Attributes.Append(sattr);
                                node1.AppendChild(node2);
                            }
                            falseAnswerDoc.SelectSingleNode("ProgramAnswer").AppendChild(node1);
                            answercount += 1;
                        }
                    }
                    // The whole answer XML is compressed before storing; the child check below
                    // reads the uncompressed document.
                    qi.Answer = Encryption.Compress.ZipComress.CompressString(falseAnswerDoc.InnerXml);
                    inportEvent.InportingQuestionIndex = i;
                    try
                    {
                        // A row with no filled 空 column is reported and not saved.
                        if (falseAnswerDoc.SelectSingleNode("ProgramAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref m_sq, ref qi);
                        }
                        else
                        {
                            error = "没有设置填空答案";
                        }
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                    if (this.InportingQuestion != null)
                    {
                        inportEvent.InportingInfo = error;
                        this.InportingQuestion(this, inportEvent);
                    }
                }
            }
            catch (Exception e)
            {
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message;
                    this.InportingQuestion(this, inportEvent);
                }
            }
            finally
            {
                m_sq.Close();
                m_sq.CloseProcessUI();
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }


        
        /// <summary>
        /// 打字题导入
        /// </summary>
        /// <param name="dt">导入源文件</param>
        /// <param name="qi">试题共用信息</param>
        private void ImportTypingQuestion(ref DataTable dt, QuestionInfo qi)
        {
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                m_sq.ShowProcessUI("正在导入试题...");
                //修改连接字符串
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    args.QuestionCount = dt.Rows.Count;
                    this.BeforInport(this, args);
                }
                int i = 0;
                // No 章节 column is read here, and qi.ClassID is not assigned, so every row keeps
                // the ClassID that qi arrived with.
                foreach (DataRow row in dt.Rows)
                {
                    i++;
                    string error = "";
                    // A new ID is drawn for each row, whether or not the row is saved.
                    qi.QuestionID = Guid.NewGuid();                                        
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            qi.ContentText=row[dc.ColumnName].ToString();
                            rb.Text = qi.ContentText;
                            qi.Content = rb.Rtf ;
                            // The stem text is both the displayed content and the expected answer,
                            // kept raw and untrimmed.
                            qi.Answer = row[dc.ColumnName].ToString();
                          
                        }else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(row[dc.ColumnName].ToString());
                        }
                        
                    }
                    inportEvent.InportingQuestionIndex = i;
                    try
                    {
                        // Only the exact empty string is rejected, so a cell holding only spaces
                        // is still saved.
                        if (!qi.Answer.Equals(""))
                        {
                            CreateQuestion(ref m_sq,ref qi);
                        }
                        else
                        {
                            error = "没有设置试题答案";
                        }
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                    if(this.InportingQuestion != null)
                    {    
                        inportEvent.InportingInfo = error;
                        this.InportingQuestion(this, inportEvent);
                    }
                }
            }
            catch (Exception e)
            {
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message ;
                    this.InportingQuestion(this,inportEvent);
                }
            }
            finally
            {
                m_sq.Close();
                m_sq.CloseProcessUI();

                
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }


        /// <summary>
        /// 配对题批量导入
        /// </summary>
        /// <param name="dt">DataTable对象</param>
        /// <param name="qi">公用的信息</param>
        private void ImportPeiduiQuestion(ref DataTable dt, QuestionInfo qi)
        {
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                m_sq.ShowProcessUI("正在导入试题...");
                //修改连接字符串
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    args.QuestionCount = dt.Rows.Count;
                    this.BeforInport(this, args);
                }
                //这里开始，和选择试题批量导入不一样，将会进行特质的处理，题干是选择的标题
                //相应的选择内容只有标题和答案，题干有没有都无所谓。可以写在选择内容里，也可以套公话里
                //选择列表和答案可能会接在一起，形式是xxxxx-ABCD  AB,列表和答案接到一起是为了方便查看。
                //其它的就不一样了，这个必须是单题型累积模式。不然只会导入一个单题
                //连接每一个题干，一个---隔开，且每个题干连接到一起都套上一个标签<list></list>
                string all_peidui = "<list>";
                //题号1
                int h = 1;
                // title_prop collects one serialized peidui element for each pair row of the
                // current group and is emptied after each group. h is the group number used in
                // events; it moves on only after a successful save.
                List<string> title_prop = new List<string>();
                // Each row is one of three kinds, judged on 题干 and 答案 with ASCII spaces removed. A
                // blank answer with 题干 not ### adds stem and option text. A filled answer with 题干
                // not ### is a pair. 题干 ### with a blank answer closes and saves the group. A ###
                // row with an answer fits none and is ignored. Missing 题干 or 答案 columns make the
                // indexer throw into the outer catch, ending the import.
                foreach (DataRow dr in dt.Rows)
                {
                    string error = "";
                    //如果题干不为###，且选项中有“答案”这个单元格记录下来就会碰对题干
                    if (dr["答案"].ToString().Replace(" ","") == "" && dr["题干"].ToString().Replace(" ", "") != "###")
                    {                       
                        // A new RichTextBox converts the whole ContentText collected so far, so
                        // Content is rebuilt on every stem row.
                        RichTextBox rb = new RichTextBox();
                        rb.Font = new Font("宋体", 10.5f);
                        // j is the option letter code, starting at 'A'. It resets on every stem
                        // row, so each such row's options start at A.
                        int j = 0x41;
                        string temp_option = "";
                        //判断所在列的title，如果为选项就提取出来，否则就是题干
                        foreach (DataColumn tl in dt.Columns)
                        {
                            if (tl.ColumnName.Trim().Equals("难度"))
                            {
                                qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[tl.ColumnName].ToString());
                                continue;
                            }
                            else if (tl.ColumnName.Trim().Equals("答案"))
                            {
                                // The 题干 text held in temp_option is only added when the 答案 column
                                // is reached, so where it lands depends on column order. Example:
                                // columns 题干, X, Y, 答案 with cells Q, x, y give "A) x\r\nB)
                                // y\r\nQ\r\n". If 答案 comes before 题干, that row's 题干 text is
                                // dropped.
                                qi.ContentText += temp_option;
                                temp_option = "";                                                          
                                continue;
                            }
                            else if (tl.ColumnName.Trim().Equals("题干"))
                            {
                                // Held with a trailing CR LF until the 答案 column appends it.
                                temp_option = dr[tl.ColumnName].ToString()+"\r\n";
                            }
                            else
                            {                                                             
                                //否则就是选项内容
                                qi.ContentText = qi.ContentText + (char)j + ") " + dr[tl.ColumnName].ToString() + "\r\n";
                                // Every other column takes the next letter, including blank cells
                                // and unrecognised headers, so an empty third option still adds a
                                // "C) " line.
                                j++;
                            }                      
                        }
                        // ContentText is reset only after a group ends, so several stem rows
                        // before one ### build a single stem.
                        rb.Text = qi.ContentText;
                        qi.Content = rb.Rtf;
                        
                    }
                    // Set on every row. Because h moves on only after a save, a group's report
                    // carries that group's number, and a failed group's number is reused by the
                    // next one.
                    inportEvent.InportingQuestionIndex = h;
                    //如果题题干不为###，且有答案的时候，需要将题干和答案串接起来，并链接到all_peidui中作为一个完整的配对片段
                    if (dr["题干"].ToString().Replace(" ", "") != "###" && dr["答案"].ToString().Replace(" ", "") != "")
                    {
                        // Filling the attributes through XmlDocument escapes quotes, < and & found
                        // in the cell text.
                        XmlDocument p_ls = new XmlDocument();
                        p_ls.LoadXml("<peidui title='' answer=''></peidui>");
                        p_ls.SelectSingleNode("peidui").Attributes["title"].Value = dr["题干"].ToString().Trim();
                        p_ls.SelectSingleNode("peidui").Attributes["answer"].Value = dr["答案"].ToString().Trim();
                        title_prop.Add(p_ls.OuterXml);
                    }
                    //这个进去说明题干到了需要对之前的这些列表进行一次总和，成为一次完整的配对题。并进行入库
                    if (dr["题干"].ToString().Replace(" ", "") == "###" && dr["答案"].ToString().Replace(" ", "") == "")
                    {
                        // Reversing puts pairs in the opposite order to their rows: pair rows P1,
                        // P2, P3 give <list>P3P2P1</list>. Pairs or stem rows after the final ###
                        // row are never saved.
                        title_prop.Reverse();
                        foreach (string item in title_prop)
                        {
                            all_peidui += item;
                        }
                        all_peidui += "</list>";                        
                        qi.Answer = all_peidui;
                        try
                        {
                            // "<list></list>" alone is 13 characters, so a save happens only when
                            // at least one pair was collected.
                            if (qi.Answer.Length > 13)
                            {
                                // A new ID is drawn for each saved group.
                                qi.QuestionID = Guid.NewGuid();
                                CreateQuestion(ref m_sq, ref qi);
                                // After a save, the group number moves on and the pair list, list
                                // text and stem are all reset for the next group.
                                h++;
                                title_prop.Clear();
                                all_peidui = "<list>";
                                qi.ContentText = "";
                            }
                            else
                            {
                                // No pairs exist to clear; only the list text and stem are reset.
                                all_peidui = "<list>";
                                qi.ContentText = "";
                                error = "没有设置试题答案";
                            }
                        }
                        catch (Exception e)
                        {
                            // Everything is cleared on failure, so the failed group's pairs and
                            // stem do not leak into the next group.
                            title_prop.Clear();
                            all_peidui = "<list>";
                            qi.ContentText = "";
                            error = e.Message;
                        }
                        // Reports are raised only on ### rows, while BeforInport received the row
                        // count, not the group count.
                        if (this.InportingQuestion != null)
                        {
                            inportEvent.InportingInfo = error;
                            this.InportingQuestion(this, inportEvent);
                        }
                    }                  
                }
            }
            catch (Exception e)
            {
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message;
                    this.InportingQuestion(this, inportEvent);
                }
            }
            finally
            {
                m_sq.Close();
                m_sq.CloseProcessUI();
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }


        /// <summary>
        /// 英语
        /// </summary>
        /// <param name="dt">DataTable对象</param>
        /// <param name="qi">公用的信息</param>
        private void ImportEnglishQuestion(ref DataTable dt, QuestionInfo qi)
        {
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                m_sq.ShowProcessUI("正在导入试题...");
                //修改连接字符串
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    args.QuestionCount = dt.Rows.Count;
                    this.BeforInport(this, args);
                }
                // i starts at 1 and moves on only after a save, so the reported index is one more
                // than the number saved so far, and consecutive failed rows share it.
                int i = 1;
                foreach (DataRow row in dt.Rows)
                {
                    string error = "";
                    // answer and selects start empty for each row and are filled from the 答案
                    // column and the option columns.
                    string answer = "";
                    string selects="";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            qi.ContentText=row[dc.ColumnName].ToString();
                            rb.Text = qi.ContentText;
                            qi.Content = rb.Rtf;
                            
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(row[dc.ColumnName].ToString());
                        }
                        else if (dc.ColumnName.Trim().Equals("答案"))
                        {
                            // The answer cell is kept untrimmed; the trimmed test comes at the
                            // save check.
                            answer = row[dc.ColumnName].ToString();
                            continue;
                            
                        }
                        else if (!row[dc.ColumnName].ToString().Replace(" ", "").Equals(""))
                        {
                            // Any other column with a non-blank cell becomes an option, trimmed
                            // and joined with ●. Example: cells apple, blank, pear give
                            // "apple●pear●". Blank cells are skipped, so later options move up
                            // instead of leaving gaps.
                            selects = selects + row[dc.ColumnName].ToString().Trim() + "●";
                        }
                    }
                    inportEvent.InportingQuestionIndex = i;
                    XmlDocument selectslist = new XmlDocument();
                    // A fixed template with weight 1 and showtype 2. Values written through the
                    // DOM below are escaped when serialised.
                    selectslist.LoadXml("<list><custom weight='1' sort='' title='' answer='' showtype='2' option=''></custom></list>");
                    // The single custom element whose option, answer and sort attributes are
                    // filled next; sort is always 1.
                    XmlNode node = selectslist.SelectSingleNode("list").SelectSingleNode("custom");
                    // Cuts the trailing ●. A row with no non-blank option cell gets an empty option.
                    node.Attributes["option"].Value = selects.Length > 0 ? selects.Substring(0, selects.Length - 1) : "";
                    node.Attributes["answer"].Value = answer;                   
                    node.Attributes["sort"].Value = "1";
                    // The answer is the full serialized list XML.
                    qi.Answer = selectslist.OuterXml;
                    try
                    {
                        // The serialized XML must be longer than 90 characters and the answer cell
                        // must be non-blank after trimming; otherwise the row is reported as
                        // lacking an answer.
                        if (qi.Answer.Length > 90 && !answer.Trim().Equals(""))
                        {
                            // A new ID is drawn only when the row is about to be saved.
                            qi.QuestionID = Guid.NewGuid();
                            CreateQuestion(ref m_sq, ref qi);
                            i += 1;
                            // ContentText is cleared only after a save.
                            qi.ContentText ="";
                        }
                        else
                        {
                            error = "没有设置试题答案";
                        }
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                    if (this.InportingQuestion != null)
                    {
                        inportEvent.InportingInfo = error;
                        this.InportingQuestion(this, inportEvent);
                    }
                }
            }
            catch (Exception e)
            {
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message;
                    this.InportingQuestion(this, inportEvent);
                }
            }
            finally
            {
                m_sq.Close();
                m_sq.CloseProcessUI();
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }
        #endregion

        #region 指定章节类型
        /// <summary>
        /// 章节单元格类型－填空题批量导入，
        /// </summary>
        /// <param name="dt">DataTable对象</param>
        /// <param name="qi">导入公用信息</param>
        /// <param name="SplitChar">答案分割符</param>
        private void ImportUnitFillQuestion(ref DataTable dt, QuestionInfo qi,char SplitChar,TreeView tv)
        {
            //打开导入窗体
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                m_sq.ShowProcessUI("正在导入试题...");
                //修改连接字符串
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    args.QuestionCount = dt.Rows.Count;
                    this.BeforInport(this, args);
                }
                //这里在循环外定义RichTextBox是为了很多TextBox快占的问题。否则会吓死你的
                int i = 0;// 序号
                RichTextBox rb_temp = null;
                foreach (DataRow row in dt.Rows)
                {
                    i++;
                    string error = "";
                    XmlDocument falseAnswerDoc = new XmlDocument(); //函数内使用的临时变量
                    falseAnswerDoc.LoadXml("<FillAnswer></FillAnswer>");
                    int answercount = 1;
                    qi.QuestionID = Guid.NewGuid();
                    // The chapter is looked up again for each row; Guid.Empty means the header was
                    // missing or the chapter was not found.
                    Guid class_ID = Guid.Empty;
                    string chapterName = "";

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            chapterName = row[dc.ColumnName].ToString().Trim();
                            // GetUnitByContent searches the TreeView with the trimmed chapter
                            // text.
                            class_ID = GetUnitByContent(tv, chapterName);
                        }
                        else
                        {
                            if (dc.ColumnName.Trim().Equals("题干"))
                            {
                                //以下代码是为了格式化填空项。（将【1】【2】这样的括号变为表示填空的下划线）
                                string ss = "";
                                ss = row[dc.ColumnName].ToString();

                                // Same marker handling as the plain fill importer: n counts every
                                // 【 and sets the highest numbered marker replaced.
                                int n = FindCharCnt('【', ss);

                                //这段代码是为了去除填空题为空的括号
                                ss = ss.Replace("【】", "_____");
                                ss = ss.Replace("【 】", "_____");

                                for (int ii = 0; ii < n; ii++)
                                {
                                    //这边重写这个方法是为了在中间的数位加回去。。。。。。
                                    ss = ss.Replace("【" + (ii + 1) + "】", "_____");
                                }
                                //结束

                                RichTextBox rb = new RichTextBox();
                                rb.Font = new Font("宋体", 10.5f);
                                qi.ContentText = ss;
                                rb.Text = qi.ContentText;
                                qi.Content = rb.Rtf;
                            }
                            else if (dc.ColumnName.Trim().Equals("难度"))
                            {
                                qi.DifficultyCoefficient = GetDifficultyCoefficient(row[dc.ColumnName].ToString());
                            }
                            else if ((!row[dc.ColumnName].ToString().Replace(" ", "").Equals("")) && dc.ColumnName.ToString().Substring(0, 1) == "空")
                            {
                                //里面不为空 就执行循环        
                                string[] strSub = row[dc.ColumnName].ToString().Trim().Split(SplitChar);
                                // Groups are built exactly as in the plain fill importer, numbered
                                // by the order of filled 空 columns.
                                XmlNode node1 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "AG_" + answercount.ToString() + "_AG", "");
                                XmlAttribute anAttributes = falseAnswerDoc.CreateAttribute("ID");
                                anAttributes.Value = dc.ColumnName;
                                node1.Attributes.Append(anAttributes);
                                anAttributes = falseAnswerDoc.CreateAttribute("SubAnswerCount");
                                anAttributes.Value = strSub.Length.ToString();
                                node1.Attributes.Append(anAttributes);
                                anAttributes = falseAnswerDoc.CreateAttribute("VER");
                                anAttributes.Value = "2";
                                node1.Attributes.Append(anAttributes);
                                anAttributes = falseAnswerDoc.CreateAttribute("Scale");
                                anAttributes.Value = "1";
                                node1.Attributes.Append(anAttributes);
                                int l = 1;
                                for (int k = 0; k < strSub.Length; k++)
                                {
                                    XmlNode node2 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "SA_" + dc.ColumnName + "_" + l.ToString() + "_SA", "");
                                    XmlAttribute subAttributes = falseAnswerDoc.CreateAttribute("Content");
                                    subAttributes.Value = strSub[k];
                                    node2.Attributes.Append(subAttributes);
                                    rb_temp = new RichTextBox();
                                    rb_temp.Text = strSub[k];
                                    subAttributes = falseAnswerDoc.CreateAttribute("RTF");
                                    subAttributes.Value = Encryption.Compress.ZipComress.CompressString(rb_temp.Rtf);
                                    node2.Attributes.Append(subAttributes);
                                    subAttributes = falseAnswerDoc.CreateAttribute("MATHML");
                                    subAttributes.Value = Encryption.Compress.ZipComress.CompressString("<mathlist></mathlist>");
                                    node2.Attributes.Append(subAttributes);
                                    subAttributes = falseAnswerDoc.CreateAttribute("Upper");
                                    // Upper is Y here, while the plain fill importer writes N; the
                                    // other attributes match.
                                    subAttributes.Value = "Y";
                                    node2.Attributes.Append(subAttributes);
                                    subAttributes = falseAnswerDoc.CreateAttribute("Trim");
                                    subAttributes.Value = "T";
                                    node2.Attributes.Append(subAttributes);
                                    node1.AppendChild(node2);
                                    l++;
                                }
                                falseAnswerDoc.SelectSingleNode("FillAnswer").AppendChild(node1);
                                answercount += 1; //多个填空答案节点
                            }
                        }
                    }
                    // Stored as plain XML text, not compressed.
                    qi.Answer = falseAnswerDoc.InnerXml;
                    inportEvent.InportingQuestionIndex= i;
                    try
                    {
                        // The chapter is checked before the answers, so a missing chapter is
                        // reported by name, for example "章节第三章不存在", and nothing is saved.
                        if (class_ID.Equals(Guid.Empty))
                        {
                            error = "章节" + chapterName + "不存在";
                        }
                        else
                        {
                            qi.ClassID = class_ID;
                        }
                        // Saving needs both a found chapter and at least one filled blank group.
                        if (error.Equals("") && falseAnswerDoc.SelectSingleNode("FillAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref m_sq, ref qi);
                        }
                        else if (error.Equals(""))
                        {
                            error = "没有设置填空答案";
                        }
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                    if (this.InportingQuestion != null)
                    {
                        inportEvent.InportingInfo = error;
                        this.InportingQuestion(this, inportEvent);
                    }
                }
            }
            catch (Exception e)
            {
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message;
                    this.InportingQuestion(this, inportEvent);
                }
            }
            finally
            {
                m_sq.Close();
                m_sq.CloseProcessUI();
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }


        /// <summary>
        /// 章节单元格类型－程序填空题批量导入
        /// </summary>
        /// <param name="dt">DataTable对象</param>
        /// <param name="qi">导入公用信息</param>
        /// <param name="SplitChar">答案分割符</param>
        private void ImportUnitProcedureFillErrorQuestion(ref DataTable dt, QuestionInfo qi,char SplitChar,TreeView tv)
        {
            DataAccessLayer.SqlData m_sq = new DataAccessLayer.SqlData();
            InportingQuestionEvent inportEvent = new InportingQuestionEvent();
            try
            {
                m_sq.ShowProcessUI("正在导入试题...");
                //修改连接字符串
                m_sq.CustomConnecionString = m_examDataConnectionString;
                //设置进度条
                if (this.BeforInport != null)
                {
                    BeforeInportQuestionEvent args = new BeforeInportQuestionEvent();
                    args.QuestionCount = dt.Rows.Count ;
                    this.BeforInport(this, args);
                }
                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    i++;
                    string error = "";
                    XmlDocument falseAnswerDoc = new XmlDocument();
                    falseAnswerDoc.LoadXml("<ProgramAnswer></ProgramAnswer>");
                    int answercount = 1;
                    qi.QuestionID = Guid.NewGuid();
                    // Resolved from the 章节 column for each row; Guid.Empty blocks the save.
                    Guid class_ID = Guid.Empty;
                    string chapterName = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            chapterName = row[dc.ColumnName].ToString().Trim();
                            class_ID = GetUnitByContent(tv, chapterName);
                        }
                        else if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            string ss1 = "";
                            // Yeah! becomes CR LF, as in the program-fill importer without
                            // chapters.
                            ss1 = row[dc.ColumnName].ToString().Replace("Yeah!", "\r\n");

                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            qi.ContentText = ss1;
                            rb.Text = qi.ContentText ;
                            qi.Content = rb.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(row[dc.ColumnName].ToString());
                        }
                        else if ((!row[dc.ColumnName].ToString().Replace(" ", "").Equals("")) && (dc.ColumnName.ToString().Substring(0,1) == "空"))
                        {
                            string[] strSub = row[dc.ColumnName].ToString().Trim().Split(SplitChar);
                            XmlNode node1 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "AnswerGroup", "");
                            XmlAttribute attr = falseAnswerDoc.CreateAttribute("Proportion");
                            attr.Value = "1";
                            node1.Attributes.Append(attr);
                            for (int k = 0; k < strSub.Length; k++)
                            {
                                XmlNode node2 = falseAnswerDoc.CreateNode(XmlNodeType.Element, "SubAnswer", "");
                                node2.InnerText = strSub[k];
                                XmlAttribute sattr = falseAnswerDoc.CreateAttribute("Model");
                                sattr.Value = "包含";
                                node2.Attributes.Append(sattr);
                                node1.AppendChild(node2);
                            }
                            falseAnswerDoc.SelectSingleNode("ProgramAnswer").AppendChild(node1);
                            answercount += 1;
                        }
                    }
                    // Compressed after the column loop, while the document itself stays readable
                    // for the child count check.
                    qi.Answer = Encryption.Compress.ZipComress.CompressString(falseAnswerDoc.InnerXml);
                    inportEvent.InportingQuestionIndex = i;
                    try
                    {
                        // A missing chapter takes priority and is reported with its text.
                        if (class_ID.Equals(Guid.Empty))
                        {
                            error = "章节" + chapterName + "不存在";
                        }
                        else
                        {
                            qi.ClassID = class_ID;
                        }
                        // Saving needs both a found chapter and at least one AnswerGroup.
                        if (error.Equals("") && falseAnswerDoc.SelectSingleNode("ProgramAnswer").ChildNodes.Count > 0)
                        {
                            CreateQuestion(ref m_sq,ref qi);
                        }
                        else if (error.Equals(""))
                        {
                            error = "没有设置填空答案";
                        }
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                    if (this.InportingQuestion != null)
                    {
                        inportEvent.InportingInfo = error;
                        this.InportingQuestion(this, inportEvent);
                    }
                }
            }
            catch (Exception e)
            {
                if (this.InportingQuestion != null)
                {
                    inportEvent.InportingInfo = e.Message;
                    this.InportingQuestion(this, inportEvent);
                }
            }
            finally
            {
                m_sq.Close();
                m_sq.CloseProcessUI();
                //通知导入完成
                if (InportOver != null)
                {
                    InportQuestionOverEvent ev = new InportQuestionOverEvent();
                    ev.Info = "";
                    InportOver(this, ev);
                }
            }
        }
        #endregion
    }
}
