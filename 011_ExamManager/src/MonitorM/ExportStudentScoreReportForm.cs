/*
 * Turns the per-student rows in sourceDT into Excel workbooks with Aspose.Cells when the wizard's
 * finish button is pressed and the user has picked a target folder. In the writing-list mode it
 * writes one workbook listing each student's paragraph-translation and writing answers. Otherwise
 * it creates a timestamped subfolder and writes up to three workbooks chosen by check boxes: total
 * scores with a statistics sheet, per-student and per-question score detail, and per-question-type
 * sums. The detail builders take headers from the solution's paper XML and scores from each
 * session's grid report, and a manual score in the handle report replaces the recorded one.
 * Columns past Z are addressed by pairing a prefix letter with a letter code that wraps from Z
 * back to A.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Aspose.Cells;
using Aspose.Cells.Charts;
using DataAccessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Encryption.Compress;
using Question;
using Solution;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// A wizard form whose export reads sourceDT, solutionID and solutionName; all three are public
    /// and are never assigned inside the form.
    /// </summary>
    public class ExportStudentScoreReportForm : OfficeForm
    {
        /// <summary>
        /// Student session rows to export, in the order they are written. Columns read include ID
        /// (cast to Guid), StudentNumber, Name, College, Faculty or Faulty, Class, ClientIP,
        /// ClientName, state, Score, PSScore and HandleScore.
        /// </summary>
        public DataTable sourceDT = null;
        /// <summary>
        /// Holds the question last fetched for the question sheet; it is reset to default before
        /// each lookup so stale data is not reused.
        /// </summary>
        public Question.QuestionInfo qi;
        private System.ComponentModel.IContainer components = null;
        private Wizard wReport;
        private WizardPage wizardPage2;
        private System.Windows.Forms.RadioButton rbtCollage;
        private System.Windows.Forms.RadioButton rbtFacullty;
        private System.Windows.Forms.RadioButton rbtClass;
        private System.Windows.Forms.RadioButton rbtNone;
        private System.Windows.Forms.Button btnFolder;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.FolderBrowserDialog fbdOpenFolder;
        private ProgressBarX prbProgress;
        private System.Windows.Forms.CheckBox ckWriteList;
        private System.Windows.Forms.RadioButton rbtExportWrite;
        private System.Windows.Forms.CheckBox cbQuestion;
        private System.Windows.Forms.CheckBox cbTypeScore;
        private System.Windows.Forms.CheckBox cbStatistics;
        /// <summary>
        /// Solution whose paper XML and session reports are loaded; in upper case it also names the
        /// table queried for writing answers.
        /// </summary>
        public Guid solutionID = Guid.Empty;
        /// <summary>
        /// Passed through FormatFolderName before it becomes part of an output folder or file name.
        /// </summary>
        public string solutionName = "";
        /// <summary>
        /// Question store used to look up the number, text and difficulty of each question added to
        /// the question sheet.
        /// </summary>
        public Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
        /// <summary>
        /// Maps a lower-case question ID string to its row on the question detail sheet, so later
        /// students' results for the same question are added into that row; its count also gives
        /// the next free row.
        /// </summary>
        private Dictionary<string, int> qIDRow = new Dictionary<string, int>();

        public ExportStudentScoreReportForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Removes the characters Windows forbids in file names, plus line breaks, so the solution
        /// name can be part of a path; for example "A/B:C" becomes "ABC". A name left empty after
        /// stripping is replaced by a fixed default, so the result is never empty.
        /// </summary>
        private string FormatFolderName(string sourcename)
        {

            sourcename = sourcename.Replace("\\", "");
            sourcename = sourcename.Replace("/", "");
            sourcename = sourcename.Replace(":", "");
            sourcename = sourcename.Replace("*", "");
            sourcename = sourcename.Replace("?", "");
            sourcename = sourcename.Replace("\"", "");
            sourcename = sourcename.Replace("<", "");
            sourcename = sourcename.Replace(">", "");
            sourcename = sourcename.Replace("|", "");
            sourcename = sourcename.Replace("\r\n", "");
            sourcename = sourcename.Replace("\r", "");
            sourcename = sourcename.Replace("\n", "");
            if (string.IsNullOrEmpty(sourcename))
            {
                sourcename = "缺省";
            }
            return sourcename;
        }

        /// <summary>
        /// Asks for a folder and writes the selected workbooks into it; cancelling the dialog
        /// writes nothing and shows no message. The same password rule is applied to each workbook
        /// before any sheet is built.
        /// </summary>
        private void BuildReportFile()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = true;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string filename;
                DataTable dataTable = new DataTable();
                int rowCount = 0;
                dataTable = sourceDT;
                bool encodeScore = false;
                string encodeValue = "";
                // The stored value must be text that bool.Parse accepts, such as True or false;
                // this parse runs before the try block below, so other text is not caught by it.
                if (Program._GlobalSet.ContainsKey("SCOREENCODE"))
                {
                    Program._GlobalSet.TryGetValue("SCOREENCODE", out encodeValue);
                    encodeScore = bool.Parse(encodeValue);
                }
                else
                {
                    encodeScore = false;
                }
                string pwd = "";
                if (Program._GlobalSet.ContainsKey("ENCODEPWD"))
                {
                    Program._GlobalSet.TryGetValue("ENCODEPWD", out pwd);
                }
                // The ENCODEPWD password is set on a workbook only when score encoding is on and
                // the logged-in user is not the admin account; the admin always gets workbooks
                // without that password.
                bool isAdmin = Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID);
                // The writing-list mode writes a single xlsx file straight into the chosen folder,
                // named from the cleaned solution name, a fixed suffix and a yyyyMMddHHmmss
                // timestamp.
                if (rbtExportWrite.Checked)
                {
                    Workbook wb = new Workbook();
                    if (encodeScore && !isAdmin && !string.IsNullOrEmpty(pwd))
                    {
                        wb.Settings.Password = pwd;
                    }
                    // A new Workbook starts with a default sheet; clearing it first leaves only
                    // the named sheets added below.
                    wb.Worksheets.Clear();
                    Worksheet sheet = wb.Worksheets.Add("英语作文学生答案");
                    BuildStudentWritingReportSheet(ref sheet, ref dataTable, out rowCount);
                    filename = folderBrowserDialog.SelectedPath + "\\" + FormatFolderName(solutionName) + "英语作文答案列表" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
                    wb.Save(filename, SaveFormat.Xlsx);
                }
                else
                {
                    // Score reports go into their own subfolder named from the solution name plus
                    // a second-precision timestamp, so exports made in different seconds land in
                    // different folders.
                    string path = folderBrowserDialog.SelectedPath + "\\" + FormatFolderName(this.solutionName) + DateTime.Now.ToString("yyyyMMddHHmmss");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    // A failure in any workbook skips the workbooks after it and is shown instead
                    // of the message at the end of the method.
                    try
                    {
                        Worksheet sheet = null;
                        Worksheet sheet2 = null;
                        if (cbStatistics.Checked)
                        {
                            Workbook wb2 = new Workbook();
                            if (encodeScore && !isAdmin && !string.IsNullOrEmpty(pwd))
                            {
                                wb2.Settings.Password = pwd;
                            }
                            wb2.Worksheets.Clear();
                            sheet = wb2.Worksheets.Add("总成绩");
                            BuildScoreReportSheet(ref sheet, dataTable, out rowCount);
                            sheet2 = wb2.Worksheets.Add("统计报表");
                            BuildReportSheet(ref sheet2, dataTable);
                            filename = string.Format("{0}\\[{1}]-总成绩和统计报表.xlsx", path, DateTime.Now.ToString("yyyyMMddHHmmss"));
                            wb2.Save(filename);
                        }
                        if (cbQuestion.Checked)
                        {
                            sheet = null;
                            sheet2 = null;
                            Workbook wb3 = new Workbook();
                            if (encodeScore && !isAdmin && !string.IsNullOrEmpty(pwd))
                            {
                                wb3.Settings.Password = pwd;
                            }
                            wb3.Worksheets.Clear();
                            sheet = wb3.Worksheets.Add("学号试题得分明细表");
                            sheet2 = wb3.Worksheets.Add("题目得分明细表");
                            // Both sheets are filled in one pass over the students: the first gets
                            // one row per student, the second one row per distinct question.
                            BuildScoreQuestionReport(ref sheet, ref sheet2, dataTable);
                            filename = string.Format("{0}\\[{1}]-学号试题和题目-得分表.xlsx", path, DateTime.Now.ToString("yyyyMMddHHmmss"));
                            wb3.Save(filename);
                        }
                        if (cbTypeScore.Checked)
                        {
                            sheet = null;
                            sheet2 = null;
                            Workbook wb4 = new Workbook();
                            if (encodeScore && !isAdmin)
                            {
                                wb4.Settings.Password = pwd;
                            }
                            wb4.Worksheets.Clear();
                            sheet = wb4.Worksheets.Add("题型得分统计表");
                            // One row per student with a summed score for each question type,
                            // followed by total, average and share rows.
                            BuildQuestionTypeSheet(ref sheet, dataTable);
                            filename = string.Format("{0}\\\\[{1}]-题型得分统计表.xlsx", path, DateTime.Now.ToString("yyyyMMddHHmmss"));
                            wb4.Save(filename);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message + ex.StackTrace);
                        MessageBox.Show("保存失败：" + ex.Message);
                        return;
                    }
                }
                // The message names the folder picked in the dialog, not the subfolder or file
                // actually written.
                MessageBox.Show("保存成功，位置：" + folderBrowserDialog.SelectedPath);
            }
        }

        /// <summary>
        /// Turns a character code into a one-character string; the column builders pass 65 to 90 to
        /// get the letters A to Z for cell addresses, e.g. 66 gives "B". Codes outside 0 to 255
        /// throw.
        /// </summary>
        private string Chr(int asciiCode)
        {
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                ASCIIEncoding ascii = new ASCIIEncoding();
                byte[] byteArray = new byte[]{(byte)asciiCode};
                return ascii.GetString(byteArray);
            }
            throw new Exception("ASCII Code is not valid.");
        }

        private void BuildScoreReportSheet(ref Worksheet sheet, DataTable sDT, out int DataRowCount)
        {
            int i = 2;
            DataRowCount = 0;
            sheet.Cells["A1"].Value = "学号";
            sheet.Cells["B1"].Value = "姓名";
            sheet.Cells["C1"].Value = "学院";
            sheet.Cells["D1"].Value = "专业";
            sheet.Cells["E1"].Value = "班级";
            sheet.Cells["F1"].Value = "机器IP";
            sheet.Cells["G1"].Value = "机器名称";
            sheet.Cells["H1"].Value = "考试状态";
            sheet.Cells["I1"].Value = "上机成绩";
            sheet.Cells["J1"].Value = "平时成绩";
            sheet.Cells["K1"].Value = "人工成绩";
            // The progress bar is reset to run from 0 to the row count and its text is refreshed
            // after each row to show done/total.
            prbProgress.Visible = true;
            prbProgress.Maximum = sDT.Rows.Count;
            prbProgress.Value = 0;
            prbProgress.Minimum = 0;
            prbProgress.Text = "总成绩报表：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            foreach (DataRow dataRow in sDT.Rows)
            {
                string row = i.ToString();
                sheet.Cells["A" + row].Value = dataRow["StudentNumber"].ToString();
                sheet.Cells["B" + row].Value = dataRow["Name"];
                sheet.Cells["C" + row].Value = dataRow["College"];
                // The major column is named Faculty in some tables and Faulty in others; indexing
                // a column that does not exist throws, so the catch reads the other name.
                try
                {
                    sheet.Cells["D" + row].Value = dataRow["Faculty"];
                }
                catch
                {
                    sheet.Cells["D" + row].Value = dataRow["Faulty"];
                }
                sheet.Cells["E" + row].Value = dataRow["Class"];
                sheet.Cells["F" + row].Value = dataRow["ClientIP"];
                sheet.Cells["G" + row].Value = dataRow["ClientName"];
                sheet.Cells["H" + row].Value = dataRow["state"];
                sheet.Cells["I" + row].Value = dataRow["Score"];
                sheet.Cells["J" + row].Value = dataRow["PSScore"];
                sheet.Cells["K" + row].Value = dataRow["HandleScore"];
                i++;
                DataRowCount++;
                prbProgress.Value = prbProgress.Value + 1;
                prbProgress.Text = "总成绩报表：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            }
        }

        /// <summary>
        /// Calls BuildStudentListReportSheet once per student, in table order, with rows from 2
        /// upward; the row-2 call also writes the student sheet's header from the paper. The total
        /// passed on is Score plus HandleScore, e.g. 72.5 and 10 give "82.5". qIDRow is cleared
        /// first so question rows from an earlier export do not carry over. ID must hold a Guid for
        /// the cast to succeed.
        /// </summary>
        private void BuildScoreQuestionReport(ref Worksheet studentListSheet, ref Worksheet questionListSheet, DataTable sDT)
        {
            int rowIndex = 2;
            this.qIDRow.Clear();
            prbProgress.Visible = true;
            prbProgress.Maximum = sDT.Rows.Count;
            prbProgress.Value = 0;
            prbProgress.Minimum = 0;
            prbProgress.Text = "学号试题得分明细：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            foreach (DataRow dataRow in sDT.Rows)
            {
                BuildStudentListReportSheet(ref studentListSheet, ref questionListSheet, (Guid)dataRow["ID"], rowIndex, dataRow["StudentNumber"].ToString(), (Convert.ToDouble(dataRow["Score"]) + Convert.ToDouble(dataRow["HandleScore"])).ToString());
                rowIndex++;
                prbProgress.Value = prbProgress.Value + 1;
                prbProgress.Text = "学生试题得分明细：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            }
        }
        /// <summary>
        /// Builds one row per student with summed scores per question type, then three formula
        /// rows. Headers come from the paper XML, one column per run of consecutive paper items
        /// with the same type name, starting at B. Scores come from the session's grid report
        /// regrouped by SortedByTypeValue, with a manual score used in place of the recorded one
        /// where the handle report has it.
        /// </summary>
        private void BuildQuestionTypeSheet(ref Worksheet qtSheet, DataTable sDT)
        {
            int rowIndex = 2;
            // Code of the last type column; it stays 66 (B) until the header pass sets it, and the
            // summary loops below run from B up to it.
            int lastColumn = 66;
            prbProgress.Visible = true;
            prbProgress.Maximum = sDT.Rows.Count;
            prbProgress.Value = 0;
            prbProgress.Minimum = 0;
            prbProgress.Text = "题型得分明细：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            SolutionManage solutionManage = new SolutionManage(Program._Confige.InfoConnString);
            XmlDocument paperDoc = new XmlDocument();
            string paperData = null;
            solutionManage.GetSolutionPaperData(this.solutionID, ref paperData);
            paperDoc.LoadXml(paperData);
            Session.ExamSession examSession = new Session.ExamSession(Program._Confige.InfoConnString);
            XmlDocument gridDoc = new XmlDocument();
            XmlDocument handleDoc = new XmlDocument();
            string lastTypeName = "";
            string typeName = "";
            foreach (DataRow dataRow in sDT.Rows)
            {
                // The header row is written while handling the first student, so an empty table
                // gets no header row and the summary formulas cover column B only.
                if (rowIndex == 2)
                {
                    int headerPrefix = 0;
                    int headerColumn = 65;
                    qtSheet.Cells["A1"].Value = "学号";
                    headerColumn++;
                    lastTypeName = "";
                    foreach (XmlNode paperNode in paperDoc.SelectSingleNode("Paper").ChildNodes)
                    {
                        typeName = Question.QuestionTypeManager.GetQuestionTypeName((QuestionType)Enum.Parse(typeof(QuestionType), paperNode.Attributes["typecode"].Value));
                        // A new column starts only when the type name differs from the previous
                        // item's, so items of one type must be adjacent in the paper to share a
                        // column; e.g. types X, X, Y, X give three columns X, Y, X.
                        if (!lastTypeName.ToString().Equals(typeName))
                        {
                            lastTypeName = typeName;
                            if (headerPrefix == 0)
                            {
                                qtSheet.Cells[Chr(headerColumn) + "1"].Value = lastTypeName;
                            }
                            else
                            {
                                qtSheet.Cells[Chr(headerPrefix) + Chr(headerColumn) + "1"].Value = lastTypeName;
                            }
                            headerColumn++;
                            // After Z the letter code wraps back to A and a prefix letter is
                            // added, so the column after Z is AA and the column after AZ is BA.
                            if (headerColumn > 90)
                            {
                                headerPrefix = ((headerPrefix == 0) ? 65 : (headerPrefix + 1));
                                headerColumn = 65;
                            }
                        }
                    }
                    // headerColumn has already been advanced past the last header written, so one
                    // less is that header's code; e.g. three type columns B, C, D leave 69 and
                    // give 68.
                    lastColumn = headerColumn - 1;
                }
                string gridReport = null;
                string handleReport = "";
                // An empty grid report is treated as no answers and fills every type column with
                // 0; a non-empty handle report is parsed so its manual scores can replace the
                // recorded ones.
                examSession.GetSessionGridReport(this.solutionID, (Guid)dataRow["ID"], ref gridReport, ref handleReport);
                if (handleReport != "")
                {
                    handleDoc.LoadXml(handleReport);
                }
                qtSheet.Cells["A" + rowIndex].Value = dataRow["StudentNumber"].ToString();
                int prefix = 0;
                int column = 66;
                if (gridReport == "")
                {
                    while (column <= lastColumn)
                    {
                        if (prefix == 0)
                        {
                            qtSheet.Cells[Chr(column) + rowIndex].Value = 0;
                        }
                        else
                        {
                            qtSheet.Cells[Chr(prefix) + Chr(column) + rowIndex].Value = 0;
                        }
                        column++;
                        if (column > 90)
                        {
                            prefix = ((prefix == 0) ? 65 : (prefix + 1));
                            column = 65;
                        }
                    }
                }
                else
                {
                    // Grouping puts each type's answer nodes next to each other, so the loop below
                    // can close one sum each time the qTypeValue changes.
                    string xmlString = this.SortedByTypeValue(gridReport);
                    gridDoc.LoadXml(xmlString);
                    Guid qid = Guid.Empty;
                    XmlNode handleNode = null;
                    string typeValue = "";
                    float typeScore = 0f;
                    List<float> typeScores = new List<float>();
                    foreach (XmlNode answerNode in gridDoc.SelectSingleNode("answerpaper"))
                    {
                        // The question Guid is taken from the answer element's name by dropping
                        // two characters from the front and two from the end.
                        qid = new Guid(answerNode.Name.Substring(2, answerNode.Name.Length - 4));
                        if (typeValue == "")
                        {
                            typeValue = answerNode.Attributes["qTypeValue"].Value;
                        }
                        else if (!typeValue.Equals(answerNode.Attributes["qTypeValue"].Value))
                        {
                            typeScores.Add(typeScore);
                            typeScore = 0f;
                            typeValue = answerNode.Attributes["qTypeValue"].Value;
                        }
                        if (handleReport != "")
                        {
                            // A q element in the handle report whose id equals the Guid in its
                            // default lower-case hyphenated form replaces the recorded inner-text
                            // score for that question; the comparison is exact text.
                            handleNode = handleDoc.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", qid));
                            if (handleNode != null)
                            {
                                typeScore += float.Parse(handleNode.Attributes["handlescore"].Value);
                            }
                            else
                            {
                                typeScore += float.Parse(answerNode.InnerText);
                            }
                        }
                        else
                        {
                            typeScore += float.Parse(answerNode.InnerText);
                        }
                    }
                    // The last type's sum is only added after the loop; e.g. types X, X, Y with
                    // scores 2, 3 and 4 give sums 5 and 4. The sums are written from column B in
                    // group order, so they line up with the headers when the report's type groups
                    // follow the paper's type order.
                    typeScores.Add(typeScore);
                    foreach (float score in typeScores)
                    {
                        if (prefix == 0)
                        {
                            qtSheet.Cells[Chr(column) + rowIndex].Value = score;
                        }
                        else
                        {
                            qtSheet.Cells[Chr(prefix) + Chr(column) + rowIndex].Value = score;
                        }
                        column++;
                        if (column > 90)
                        {
                            prefix = ((prefix == 0) ? 65 : (prefix + 1));
                            column = 65;
                        }
                    }
                }
                rowIndex++;
                prbProgress.Value = prbProgress.Value + 1;
                prbProgress.Text = "题型得分明细：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            }
            // Three summary rows follow the last student: each type column's SUM, its AVERAGE, and
            // its total as a share of all type totals.
            int summaryRow = rowIndex;
            qtSheet.Cells["A" + summaryRow.ToString()].Value = "题型总分";
            qtSheet.Cells["A" + (summaryRow + 1)].Value = "题型平均分";
            qtSheet.Cells["A" + (summaryRow + 2)].Value = "题型得分百分比";
            for (int i = 66; i <= lastColumn; i++)
            {
                Style style = qtSheet.Cells[Chr(i) + summaryRow.ToString()].GetStyle();
                // Built-in number format 2 shows two decimals; the same style object is applied to
                // both the SUM and the AVERAGE cell.
                style.Number = 2;
                // Ranges run from row 2 to the last student row; e.g. 30 students fill rows 2 to
                // 31, so the total row is 32, the average row 33 and the share row 34.
                qtSheet.Cells[Chr(i) + summaryRow.ToString()].Formula = string.Format("=SUM({0}:{1})", Chr(i) + "2", Chr(i) + (summaryRow - 1));
                qtSheet.Cells[Chr(i) + summaryRow.ToString()].SetStyle(style);
                qtSheet.Cells[Chr(i) + (summaryRow + 1)].Formula = string.Format("=AVERAGE({0}:{1})", Chr(i) + "2", Chr(i) + (summaryRow - 1));
                qtSheet.Cells[Chr(i) + (summaryRow + 1)].SetStyle(style);
            }
            for (int j = 66; j <= lastColumn; j++)
            {
                Style style = qtSheet.Cells[Chr(j) + summaryRow.ToString()].GetStyle();
                // Built-in format 10 is a percentage with two decimals. The denominator sums the
                // total row from B to the last type column, so type totals of 60 and 40 show
                // 60.00% and 40.00%.
                style.Number = 10;
                qtSheet.Cells[Chr(j) + (summaryRow + 2)].Formula = string.Format("=SUM({0}:{1})/SUM({2}:{3})", new object[]{Chr(j) + "2", Chr(j) + (summaryRow - 1), Chr(66) + summaryRow.ToString(), Chr(lastColumn) + summaryRow.ToString()});
                qtSheet.Cells[Chr(j) + (summaryRow + 2)].SetStyle(style);
            }
        }

        /// <summary>
        /// Lays out a fixed statistics sheet: a title, the generation time, the count of finished
        /// students, their mean and a standard deviation, ten score bands with counts and
        /// percentages, and a 3D column chart of the band table. Only rows whose state text equals
        /// the finished marker 完成 are counted, banded and averaged.
        /// </summary>
        private void BuildReportSheet(ref Worksheet sheet, DataTable sDT)
        {
            // Merges one row by eleven columns from A1, i.e. A1 to K1, so the title spans the band
            // table below.
            sheet.Cells.Merge(0, 0, 1, 11);
            sheet.Cells.SetRowHeight(0, 42.0);
            sheet.Cells["A1"].Value = "成 绩 统 计 分 析";
            Style style = sheet.Cells["A1"].GetStyle();
            style.Font.IsBold = true;
            style.Font.Name = "宋体";
            style.Font.Size = 20;
            style.HorizontalAlignment = TextAlignmentType.Center;
            sheet.Cells["A1"].SetStyle(style);
            sheet.Cells["I3"].Value = "生成日期：";
            sheet.Cells["J3"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            sheet.Cells["A5"].Value = "总人数：";
            sheet.Cells["B5"].Value = 0;
            sheet.Cells["E5"].Value = "平均分：";
            Style style2 = sheet.Cells["F5"].GetStyle();
            style2.Number = 2;
            sheet.Cells["F5"].SetStyle(style2);
            sheet.Cells["F5"].Value = 0;
            sheet.Cells["I5"].Value = "标准差：";
            sheet.Cells["J5"].SetStyle(style2);
            sheet.Cells["J5"].Value = 0;
            sheet.Cells["A7"].Value = "分数段";
            sheet.Cells["A8"].Value = "人数";
            sheet.Cells["A9"].Value = "百分比";
            Style style3 = sheet.Cells["B7"].GetStyle();
            // Built-in format 49 is text, so band labels such as 10-19 are kept exactly as typed.
            style3.Number = 49;
            sheet.Cells["B7"].SetStyle(style3);
            sheet.Cells["B7"].Value = "0-9";
            sheet.Cells["C7"].SetStyle(style3);
            sheet.Cells["C7"].Value = "10-19";
            sheet.Cells["D7"].SetStyle(style3);
            sheet.Cells["D7"].Value = "20-29";
            sheet.Cells["E7"].SetStyle(style3);
            sheet.Cells["E7"].Value = "30-39";
            sheet.Cells["F7"].SetStyle(style3);
            sheet.Cells["F7"].Value = "40-49";
            sheet.Cells["G7"].SetStyle(style3);
            sheet.Cells["G7"].Value = "50-59";
            sheet.Cells["H7"].SetStyle(style3);
            sheet.Cells["H7"].Value = "60-69";
            sheet.Cells["I7"].SetStyle(style3);
            sheet.Cells["I7"].Value = "70-79";
            sheet.Cells["J7"].SetStyle(style3);
            sheet.Cells["J7"].Value = "80-89";
            sheet.Cells["K7"].SetStyle(style3);
            sheet.Cells["K7"].Value = "90-100";
            // Band counts start at 0 in the integer format 1; the loop below increments each by
            // reading the cell back and parsing it, so the sheet itself holds the running counts.
            Style style4 = sheet.Cells["B8"].GetStyle();
            style4.Number = 1;
            sheet.Cells["B8"].SetStyle(style4);
            sheet.Cells["B8"].Value = 0;
            sheet.Cells["C8"].SetStyle(style4);
            sheet.Cells["C8"].Value = 0;
            sheet.Cells["D8"].SetStyle(style4);
            sheet.Cells["D8"].Value = 0;
            sheet.Cells["E8"].SetStyle(style4);
            sheet.Cells["E8"].Value = 0;
            sheet.Cells["F8"].SetStyle(style4);
            sheet.Cells["F8"].Value = 0;
            sheet.Cells["G8"].SetStyle(style4);
            sheet.Cells["G8"].Value = 0;
            sheet.Cells["H8"].SetStyle(style4);
            sheet.Cells["H8"].Value = 0;
            sheet.Cells["I8"].SetStyle(style4);
            sheet.Cells["I8"].Value = 0;
            sheet.Cells["J8"].SetStyle(style4);
            sheet.Cells["J8"].Value = 0;
            sheet.Cells["K8"].SetStyle(style4);
            sheet.Cells["K8"].Value = 0;
            Style style5 = sheet.Cells["B9"].GetStyle();
            style5.Number = 10;
            sheet.Cells["B9"].SetStyle(style5);
            // Each percentage divides a band's count by the finished count in B5, which is only
            // filled after the loop.
            sheet.Cells["B9"].Formula = "=B8/B5";
            sheet.Cells["C9"].SetStyle(style5);
            sheet.Cells["C9"].Formula = "=C8/B5";
            sheet.Cells["D9"].SetStyle(style5);
            sheet.Cells["D9"].Formula = "=D8/B5";
            sheet.Cells["E9"].SetStyle(style5);
            sheet.Cells["E9"].Formula = "=E8/B5";
            sheet.Cells["F9"].SetStyle(style5);
            sheet.Cells["F9"].Formula = "=F8/B5";
            sheet.Cells["G9"].SetStyle(style5);
            sheet.Cells["G9"].Formula = "=G8/B5";
            sheet.Cells["H9"].SetStyle(style5);
            sheet.Cells["H9"].Formula = "=H8/B5";
            sheet.Cells["I9"].SetStyle(style5);
            sheet.Cells["I9"].Formula = "=I8/B5";
            sheet.Cells["J9"].SetStyle(style5);
            sheet.Cells["J9"].Formula = "=J8/B5";
            sheet.Cells["K9"].SetStyle(style5);
            sheet.Cells["K9"].Formula = "=K8/B5";
            float totalScore = 0f;
            int finishedCount = 0;
            foreach (DataRow dataRow in sDT.Rows)
            {
                if (dataRow["state"].ToString().Equals("完成"))
                {
                    // The column is read as "score"; DataRow lookup by name ignores case when no
                    // other column differs only in case, so this reads the same Score column as
                    // the total sheet.
                    float score = float.Parse(dataRow["score"].ToString());
                    totalScore += score;
                    finishedCount++;
                    // Bands are half-open tens, e.g. 59.5 counts in 50-59; the top band is closed
                    // at 100, a score below 0 falls into the first band and a score above 100 into
                    // none.
                    if ((double)score < 10.0)
                    {
                        sheet.Cells["B8"].Value = int.Parse(sheet.Cells["B8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 10.0 && (double)score < 20.0)
                    {
                        sheet.Cells["C8"].Value = int.Parse(sheet.Cells["C8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 20.0 && (double)score < 30.0)
                    {
                        sheet.Cells["D8"].Value = int.Parse(sheet.Cells["D8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 30.0 && (double)score < 40.0)
                    {
                        sheet.Cells["E8"].Value = int.Parse(sheet.Cells["E8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 40.0 && (double)score < 50.0)
                    {
                        sheet.Cells["F8"].Value = int.Parse(sheet.Cells["F8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 50.0 && (double)score < 60.0)
                    {
                        sheet.Cells["G8"].Value = int.Parse(sheet.Cells["G8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 60.0 && (double)score < 70.0)
                    {
                        sheet.Cells["H8"].Value = int.Parse(sheet.Cells["H8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 70.0 && (double)score < 80.0)
                    {
                        sheet.Cells["I8"].Value = int.Parse(sheet.Cells["I8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 80.0 && (double)score < 90.0)
                    {
                        sheet.Cells["J8"].Value = int.Parse(sheet.Cells["J8"].Value.ToString()) + 1;
                    }
                    if ((double)score >= 90.0 && (double)score <= 100.0)
                    {
                        sheet.Cells["K8"].Value = int.Parse(sheet.Cells["K8"].Value.ToString()) + 1;
                    }
                }
            }
            sheet.Cells["B5"].Value = finishedCount;
            sheet.Cells["F5"].Value = totalScore / (float)finishedCount;
            // Unlike the count and mean above, this formula covers every row of the total-score
            // sheet whatever its state, from row 2 to row count plus one.
            sheet.Cells["J5"].Formula = "=STDEV(总成绩!I2:I" + (sDT.Rows.Count + 1).ToString() + ")";
            // The chart spans zero-based rows 16 to 36 and columns 0 to 8, below the band table.
            int chartIndex = sheet.Charts.Add(ChartType.Column3DClustered, 16, 0, 36, 8);
            Chart chart = sheet.Charts[chartIndex];
            chart.NSeries.Add("A7:K8", true);
            chart.NSeries.CategoryData = "";
            chart.ShowLegend = true;
        }

        /// <summary>
        /// Rebuilds an answerpaper document whose child elements are grouped by qTypeValue, so all
        /// answers of one type become adjacent while keeping their order within the type. Groups
        /// are emitted in the order the dictionary enumerates its keys. Children are copied as
        /// OuterXml text; the root is written fresh, so its own attributes are not kept.
        /// </summary>
        private string SortedByTypeValue(string gridReport)
        {
            Dictionary<string, List<string>> dictionary = new Dictionary<string, List<string>>();
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(gridReport);
            foreach (XmlNode xmlNode in xmlDocument.SelectSingleNode("answerpaper").ChildNodes)
            {
                if (dictionary.ContainsKey(xmlNode.Attributes["qTypeValue"].Value))
                {
                    dictionary[xmlNode.Attributes["qTypeValue"].Value].Add(xmlNode.OuterXml);
                }
                else
                {
                    List<string> list = new List<string>();
                    list.Add(xmlNode.OuterXml);
                    dictionary.Add(xmlNode.Attributes["qTypeValue"].Value, list);
                }
            }
            string text = "<answerpaper>";
            foreach (KeyValuePair<string, List<string>> keyValuePair in dictionary)
            {
                foreach (string current in keyValuePair.Value)
                {
                    text += current;
                }
            }
            text += "</answerpaper>";
            return text;
        }

        /// <summary>
        /// Fills one student's row on the student sheet and adds each of that student's questions
        /// to the question sheet. On row 2 it first writes the header from the paper: one column
        /// per paper item, labelled with its type name and a running number within that type, then
        /// a total column. Scores follow the regrouped answer order from column B, with the total
        /// after them.
        /// </summary>
        private void BuildStudentListReportSheet(ref Worksheet sheet, ref Worksheet qSheet, Guid sessionID, int rowIndex, string studentNumber, string scoreCount)
        {
            if (rowIndex == 2)
            {
                string paperData = null;
                int headerPrefix = 0;
                int iChrCode = 65;
                SolutionManage solutionManage = new SolutionManage(Program._Confige.InfoConnString);
                XmlDocument paperDoc = new XmlDocument();
                solutionManage.GetSolutionPaperData(this.solutionID, ref paperData);
                paperDoc.LoadXml(paperData);
                sheet.Cells["A1"].Value = "学号";
                iChrCode++;
                StringBuilder stringBuilder = new StringBuilder("");
                int typeIndex = 1;
                foreach (XmlNode paperNode in paperDoc.SelectSingleNode("Paper").ChildNodes)
                {
                    // The number restarts at 1 whenever the type name changes, e.g. items X, X, Y
                    // are labelled X1, X2, Y1.
                    if (!stringBuilder.ToString().Equals(Question.QuestionTypeManager.GetQuestionTypeName((QuestionType)Enum.Parse(typeof(QuestionType), paperNode.Attributes["typecode"].Value))))
                    {
                        stringBuilder = new StringBuilder(Question.QuestionTypeManager.GetQuestionTypeName((QuestionType)Enum.Parse(typeof(QuestionType), paperNode.Attributes["typecode"].Value)));
                        typeIndex = 1;
                    }
                    if (headerPrefix == 0)
                    {
                        sheet.Cells[this.Chr(iChrCode) + "1"].Value = stringBuilder + typeIndex.ToString();
                    }
                    else
                    {
                        sheet.Cells[this.Chr(headerPrefix) + this.Chr(iChrCode) + "1"].Value = stringBuilder + typeIndex.ToString();
                    }
                    typeIndex++;
                    iChrCode++;
                    if (iChrCode > 90)
                    {
                        headerPrefix = ((headerPrefix == 0) ? 65 : (headerPrefix + 1));
                        iChrCode = 65;
                    }
                }
                // The total header goes in the next free column after the items, with the prefix
                // letter once the items have run past Z.
                if (headerPrefix != 0)
                {
                    if (iChrCode > 90)
                    {
                        headerPrefix = ((headerPrefix == 0) ? 65 : (headerPrefix + 1));
                        iChrCode = 65;
                    }
                    sheet.Cells[this.Chr(headerPrefix) + this.Chr(iChrCode) + "1"].Value = "总分";
                }
                else
                {
                    sheet.Cells[this.Chr(iChrCode) + "1"].Value = "总分";
                }
            }
            string gridReport = null;
            string handleReport = "";
            Session.ExamSession examSession = new Session.ExamSession(Program._Confige.InfoConnString);
            examSession.GetSessionGridReport(this.solutionID, sessionID, ref gridReport, ref handleReport);
            XmlDocument gridDoc = new XmlDocument();
            XmlDocument handleDoc = new XmlDocument();
            if (handleReport != "")
            {
                handleDoc.LoadXml(handleReport);
            }
            sheet.Cells["A" + rowIndex].Value = studentNumber;
            int prefix = 0;
            int column = 66;
            // With no grid report, cells from B onward are set to 0 until the header of the cell
            // just zeroed is the total header, and the total passed in is replaced by "0".
            if (gridReport == "")
            {
                string header = "";
                while (header != "总分")
                {
                    if (prefix == 0)
                    {
                        sheet.Cells[this.Chr(column) + rowIndex.ToString()].Value = 0;
                        header = sheet.Cells[this.Chr(column) + "1"].Value.ToString();
                    }
                    else
                    {
                        sheet.Cells[this.Chr(prefix) + this.Chr(column) + rowIndex.ToString()].Value = 0;
                        header = sheet.Cells[this.Chr(prefix) + this.Chr(column) + "1"].Value.ToString();
                    }
                    column++;
                    if (column > 90)
                    {
                        prefix = ((prefix == 0) ? 65 : (prefix + 1));
                        column = 65;
                    }
                }
                scoreCount = "0";
            }
            else
            {
                string xmlString = this.SortedByTypeValue(gridReport);
                gridDoc.LoadXml(xmlString);
                // The question sheet's header row is written again for each student who has a grid
                // report; the values are the same each time.
                qSheet.Cells["A1"].Value = "试题ID";
                qSheet.Cells["B1"].Value = "试题号";
                qSheet.Cells["C1"].Value = "试题要求";
                qSheet.Cells["D1"].Value = "试卷中此题总分";
                qSheet.Cells["E1"].Value = "试卷中此题得分";
                qSheet.Cells["F1"].Value = "得分率";
                qSheet.Cells["G1"].Value = "试题平均分";
                qSheet.Cells["H1"].Value = "试题难度";
                qSheet.Cells["I1"].Value = "试题使用次数";
                qSheet.Cells["J1"].Value = "试题方差";
                qSheet.Cells["K1"].Value = "试题区分度";
                int iQRowIndex = 1;
                foreach (XmlNode answerNode in gridDoc.SelectSingleNode("answerpaper"))
                {
                    string score = "0";
                    Guid qID = new Guid(answerNode.Name.Substring(2, answerNode.Name.Length - 4));
                    // A manual score from the handle report, when present for the question, is
                    // used both in the student's row and in the question sheet's sums.
                    if (handleReport == "")
                    {
                        score = answerNode.InnerText;
                    }
                    else
                    {
                        XmlNode handleNode = handleDoc.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", qID));
                        if (handleNode == null)
                        {
                            score = answerNode.InnerText;
                        }
                        else
                        {
                            score = handleNode.Attributes["handlescore"].Value;
                        }
                    }
                    if (prefix == 0)
                    {
                        sheet.Cells[this.Chr(column) + rowIndex.ToString()].Value = score;
                    }
                    else
                    {
                        sheet.Cells[this.Chr(prefix) + this.Chr(column) + rowIndex.ToString()].Value = score;
                    }
                    column++;
                    if (column > 90)
                    {
                        prefix = ((prefix == 0) ? 65 : (prefix + 1));
                        column = 65;
                    }
                    // A question not yet on the question sheet goes to its next free row, the first
                    // to row 2. qscore is the question's full marks. Both values are parsed with
                    // the current culture.
                    iQRowIndex = this.qIDRow.Count + 2;
                    this.BuildQuestionListReportSheet(ref qSheet, qID, float.Parse(answerNode.Attributes["qscore"].Value), float.Parse(score), iQRowIndex);
                }
            }
            // The total goes in the column after the last score, e.g. three answers fill B to D
            // and the total lands in E.
            if (prefix != 0)
            {
                if (column > 90)
                {
                    prefix = ((prefix == 0) ? 65 : (prefix + 1));
                    column = 65;
                }
                sheet.Cells[this.Chr(prefix) + this.Chr(column) + rowIndex.ToString()].Value = scoreCount;
                return;
            }
            sheet.Cells[this.Chr(column) + rowIndex.ToString()].Value = scoreCount;
        }

        private void BuildQuestionListReportSheet(ref Worksheet sheet, Guid qID, float qScore, float sScore, int QRowIndex)
        {
            int row = QRowIndex;
            if (this.qIDRow.ContainsKey(qID.ToString().ToLower()))
            {
                int existingRow = 2;
                this.qIDRow.TryGetValue(qID.ToString().ToLower(), out existingRow);
                // Sums are read back from the cells as text and reparsed, so the running totals
                // live only in the sheet.
                sheet.Cells["D" + existingRow.ToString()].Value = float.Parse(sheet.Cells["D" + existingRow.ToString()].Value.ToString()) + qScore;
                sheet.Cells["E" + existingRow.ToString()].Value = float.Parse(sheet.Cells["E" + existingRow.ToString()].Value.ToString()) + sScore;
                sheet.Cells["I" + existingRow.ToString()].Value = int.Parse(sheet.Cells["I" + existingRow.ToString()].Value.ToString()) + 1;
                float scoreSum = float.Parse(sheet.Cells["E" + existingRow.ToString()].Value.ToString());
                sheet.Cells["G" + existingRow.ToString()].Formula = "=" + scoreSum.ToString() + "/" + sheet.Cells["I" + existingRow.ToString()].Value;
                return;
            }
            this.qi = default(Question.QuestionInfo);
            this.qm.GetQuestion(qID, ref this.qi);
            if (this.qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
            sheet.Cells["A" + row.ToString()].Value = this.qi.QuestionID.ToString();
            sheet.Cells["B" + row.ToString()].Value = this.qi.QuestionNumber;
            sheet.Cells["C" + row.ToString()].Value = this.qi.ContentText;
            sheet.Cells["D" + row.ToString()].Value = qScore;
            Style style = sheet.Cells["E" + row.ToString()].GetStyle();
            style.Number = 2;
            sheet.Cells["E" + row.ToString()].SetStyle(style);
            sheet.Cells["E" + row.ToString()].Value = sScore;
            Style style2 = sheet.Cells["F" + row.ToString()].GetStyle();
            style2.Number = 10;
            sheet.Cells["F" + row.ToString()].SetStyle(style2);
            // D and E grow together for each student, so F stays the overall rate of score to full
            // marks; e.g. 6 of 10 shows 60.00%.
            sheet.Cells["F" + row.ToString()].Formula = "=E" + row.ToString() + "/D" + row.ToString();
            sheet.Cells["G" + row.ToString()].Formula = "=" + sScore.ToString() + "/1";
            sheet.Cells["H" + row.ToString()].Value = Question.QuestionTypeManager.GetDiffName(this.qi.DifficultyCoefficient);
            sheet.Cells["I" + row.ToString()].Value = "1";
            // Registering the row makes later results for this question add into it and raises the
            // next free row by one.
            this.qIDRow.Add(qID.ToString().ToLower(), row);
        }

        /// <summary>
        /// Writes one row per student with identity columns, then for each paragraph-translation or
        /// writing question in that student's answers a pair of cells, question text then answer
        /// text, from column F. Answers are read straight from the solution's session table only
        /// for sessions whose STATE is "2", and the stored grid report is decompressed before
        /// parsing.
        /// </summary>
        private void BuildStudentWritingReportSheet(ref Worksheet sheet, ref DataTable sDT, out int DataRowCount)
        {
            int rowNumber = 2;
            DataRowCount = 0;
            sheet.Cells["A1"].Value = "学号";
            sheet.Cells["B1"].Value = "姓名";
            sheet.Cells["C1"].Value = "学院";
            sheet.Cells["D1"].Value = "专业";
            sheet.Cells["E1"].Value = "班级";
            sheet.Cells["F1"].Value = "作文题目";
            sheet.Cells["G1"].Value = "学生答案";
            prbProgress.Visible = true;
            prbProgress.Maximum = sDT.Rows.Count;
            prbProgress.Value = 0;
            prbProgress.Minimum = 0;
            prbProgress.Text = "英语作文学生答案：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            RichTextBox richTextBox = new RichTextBox();
            Question.QuestionManager questionManager = new Question.QuestionManager(Program._Confige.QuesConnString);
            Question.QuestionInfo qi = default(Question.QuestionInfo);
            Guid qID = Guid.Empty;
            // Only the text before the first run of 36 '=' characters is kept as the student's
            // answer.
            string separator = new string('=', 36);
            foreach (DataRow dataRow in sDT.Rows)
            {
                string row = rowNumber.ToString();
                sheet.Cells["A" + row].Value = dataRow["StudentNumber"].ToString();
                sheet.Cells["B" + row].Value = dataRow["Name"];
                sheet.Cells["C" + row].Value = dataRow["College"];
                // As in the score list, a table without a Faculty column gives it as Faulty.
                try
                {
                    sheet.Cells["D" + row].Value = dataRow["Faculty"];
                }
                catch
                {
                    sheet.Cells["D" + row].Value = dataRow["Faulty"];
                }
                sheet.Cells["E" + row].Value = dataRow["Class"];
                DataAccessLayer.SqlData sqlData = new DataAccessLayer.SqlData();
                sqlData.CustomConnecionString = Program._Confige.InfoConnString;
                string tableName = this.solutionID.ToString().ToUpper();
                // Each student's reports are fetched from the table named by the upper-case
                // solution ID, joined to SESSION on ID for its STATE; single quotes in the ID are
                // doubled.
                string tsqlCommand = string.Format("SELECT b.GRIDREPORT,b.HANDLEREPORT,a.STATE FROM SESSION a inner join [{0}] b ON a.ID=b.ID WHERE b.ID='{1}'", tableName, dataRow["ID"].ToString().Replace("'", "''"));
                DataTable dataTable = sqlData.ExecuteTSqlDataTable(tsqlCommand);
                // Students with no matching row, or with a STATE other than "2", keep only their
                // identity columns.
                if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["STATE"].ToString() == "2")
                {
                    // The column is selected as GRIDREPORT and read as GridReport; DataRow lookup
                    // by name ignores case, so both refer to the same column.
                    string deCompressString = ZipComress.DeCompressString(dataTable.Rows[0]["GridReport"].ToString());
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(deCompressString);
                    // Code 70 is F; each matching question takes two columns, so the first fills F
                    // and G and a second fills H and I.
                    int column = 70;
                    foreach (XmlNode xmlNode in xmlDocument.SelectSingleNode("answerpaper").ChildNodes)
                    {
                        string typeValue;
                        if (!(typeValue = xmlNode.Attributes["qTypeValue"].Value).Equals(QuestionType.QT_E_PARAGRAPHTRANS.ToString()) && !typeValue.Equals(QuestionType.QT_E_WRITING.ToString()))
                        {
                            continue;
                        }
                        qi = default(Question.QuestionInfo);
                        qID = new Guid(xmlNode.Name.Substring(2, xmlNode.Name.Length - 4));
                        questionManager.GetQuestion(qID, ref qi);
                        sheet.Cells[Convert.ToChar(column).ToString() + row].Value = qi.ContentText.ToString().Trim();
                        column++;
                        string answer = xmlNode.Attributes["qReport"].Value;
                        // Answers stored as RTF are converted to plain text through the shared
                        // RichTextBox before the separator cut.
                        if (answer.IndexOf("{\\rtf") > -1)
                        {
                            richTextBox.Rtf = answer;
                            answer = richTextBox.Text;
                        }
                        string answerText = answer.Substring(0, answer.IndexOf(separator));
                        sheet.Cells[Convert.ToChar(column).ToString() + row].Value = answerText.Trim();
                        column++;
                    }
                }
                // The result table and the connection are released on every pass, since a new
                // SqlData is created for each student.
                dataTable.Dispose();
                sqlData.Close();
                rowNumber++;
                DataRowCount++;
                prbProgress.Value = prbProgress.Value + 1;
                prbProgress.Text = "英语作文答案：" + prbProgress.Value.ToString() + "/" + prbProgress.Maximum.ToString();
            }
        }

        private void ShowFolder(bool visible)
        {
            this.lblFolder.Visible = (this.txtFolder.Visible = (this.btnFolder.Visible = visible));
        }

        private void rbtSelect_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the whole export, then closes the form whether a folder was chosen, the save
        /// succeeded or it failed.
        /// </summary>
        private void wizard1_FinishButtonClick(object sender, CancelEventArgs e)
        {
            this.BuildReportFile();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the wizard with one page of export options; the score-report and writing-list
        /// radio buttons and the three workbook check boxes start visible, with the total-score box
        /// checked and the score-report option selected. The finish button is wired to the export.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExportStudentScoreReportForm));
            this.wReport = new Wizard();
            this.wizardPage2 = new WizardPage();
            this.cbQuestion = new System.Windows.Forms.CheckBox();
            this.cbTypeScore = new System.Windows.Forms.CheckBox();
            this.cbStatistics = new System.Windows.Forms.CheckBox();
            this.rbtExportWrite = new System.Windows.Forms.RadioButton();
            this.ckWriteList = new System.Windows.Forms.CheckBox();
            this.prbProgress = new ProgressBarX();
            this.btnFolder = new System.Windows.Forms.Button();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.rbtCollage = new System.Windows.Forms.RadioButton();
            this.rbtFacullty = new System.Windows.Forms.RadioButton();
            this.rbtClass = new System.Windows.Forms.RadioButton();
            this.rbtNone = new System.Windows.Forms.RadioButton();
            this.fbdOpenFolder = new FolderBrowserDialog();
            this.wReport.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            base.SuspendLayout();
            this.wReport.BackButtonText = "< 上一步";
            this.wReport.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.wReport.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("wReport.BackgroundImage");
            this.wReport.ButtonStyle = eWizardStyle.Office2007;
            this.wReport.CancelButtonText = "取消";
            this.wReport.Cursor = Cursors.Default;
            this.wReport.Dock = DockStyle.Fill;
            this.wReport.FinishButtonTabIndex = 3;
            this.wReport.FinishButtonText = "导出";
            this.wReport.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wReport.FooterStyle.CornerType = eCornerType.Square;
            this.wReport.ForeColor = System.Drawing.Color.Black;
            this.wReport.HeaderCaptionFont = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold);
            this.wReport.HeaderDescriptionFont = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.wReport.HeaderDescriptionIndent = 62;
            this.wReport.HeaderDescriptionVisible = false;
            this.wReport.HeaderHeight = 90;
            this.wReport.HeaderImage = ExamManager.Properties.Resources.Excel201348px;
            this.wReport.HeaderImageAlignment = eWizardTitleImageAlignment.Left;
            this.wReport.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wReport.HeaderStyle.BackColorGradientAngle = 90;
            this.wReport.HeaderStyle.BorderBottom = eStyleBorderType.Solid;
            this.wReport.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(121, 157, 182);
            this.wReport.HeaderStyle.BorderBottomWidth = 1;
            this.wReport.HeaderStyle.CornerType = eCornerType.Square;
            this.wReport.HeaderStyle.TextColorSchemePart = eColorSchemePart.ItemText;
            this.wReport.HeaderTitleIndent = 62;
            this.wReport.HelpButtonVisible = false;
            this.wReport.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.wReport.Location = new System.Drawing.Point(0, 0);
            this.wReport.Name = "wReport";
            this.wReport.NextButtonText = "确认导出";
            this.wReport.Size = new System.Drawing.Size(705, 460);
            this.wReport.TabIndex = 0;
            this.wReport.WizardPages.AddRange(new WizardPage[]{
				this.wizardPage2
			});
            this.wReport.FinishButtonClick += new CancelEventHandler(this.wizard1_FinishButtonClick);
            this.wizardPage2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.cbQuestion);
            this.wizardPage2.Controls.Add(this.cbTypeScore);
            this.wizardPage2.Controls.Add(this.cbStatistics);
            this.wizardPage2.Controls.Add(this.rbtExportWrite);
            this.wizardPage2.Controls.Add(this.ckWriteList);
            this.wizardPage2.Controls.Add(this.prbProgress);
            this.wizardPage2.Controls.Add(this.btnFolder);
            this.wizardPage2.Controls.Add(this.txtFolder);
            this.wizardPage2.Controls.Add(this.lblFolder);
            this.wizardPage2.Controls.Add(this.rbtCollage);
            this.wizardPage2.Controls.Add(this.rbtFacullty);
            this.wizardPage2.Controls.Add(this.rbtClass);
            this.wizardPage2.Controls.Add(this.rbtNone);
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageTitle = "选择导出报表的形式";
            this.wizardPage2.Size = new System.Drawing.Size(691, 300);
            this.wizardPage2.Style.CornerType = eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            this.cbQuestion.AutoSize = true;
            this.cbQuestion.Location = new System.Drawing.Point(68, 123);
            this.cbQuestion.Name = "cbQuestion";
            this.cbQuestion.Size = new System.Drawing.Size(140, 24);
            this.cbQuestion.TabIndex = 16;
            this.cbQuestion.Text = "学生和题目得分表";
            this.cbQuestion.UseVisualStyleBackColor = true;
            this.cbTypeScore.AutoSize = true;
            this.cbTypeScore.Location = new System.Drawing.Point(291, 92);
            this.cbTypeScore.Name = "cbTypeScore";
            this.cbTypeScore.Size = new System.Drawing.Size(126, 24);
            this.cbTypeScore.TabIndex = 15;
            this.cbTypeScore.Text = "题型得分明细表";
            this.cbTypeScore.UseVisualStyleBackColor = true;
            this.cbStatistics.AutoSize = true;
            this.cbStatistics.Checked = true;
            this.cbStatistics.CheckState = CheckState.Checked;
            this.cbStatistics.Location = new System.Drawing.Point(68, 92);
            this.cbStatistics.Name = "cbStatistics";
            this.cbStatistics.Size = new System.Drawing.Size(98, 24);
            this.cbStatistics.TabIndex = 14;
            this.cbStatistics.Text = "总成绩报表";
            this.cbStatistics.UseVisualStyleBackColor = true;
            this.rbtExportWrite.AutoSize = true;
            this.rbtExportWrite.ForeColor = System.Drawing.Color.Black;
            this.rbtExportWrite.Location = new System.Drawing.Point(66, 53);
            this.rbtExportWrite.Name = "rbtExportWrite";
            this.rbtExportWrite.Size = new System.Drawing.Size(167, 24);
            this.rbtExportWrite.TabIndex = 9;
            this.rbtExportWrite.Text = "英语作文学生答案列表";
            this.rbtExportWrite.UseVisualStyleBackColor = true;
            this.ckWriteList.AutoSize = true;
            this.ckWriteList.ForeColor = System.Drawing.Color.Black;
            this.ckWriteList.Location = new System.Drawing.Point(295, 152);
            this.ckWriteList.Name = "ckWriteList";
            this.ckWriteList.Size = new System.Drawing.Size(224, 24);
            this.ckWriteList.TabIndex = 8;
            this.ckWriteList.Text = "同时导出英语作文学生答案列表";
            this.ckWriteList.UseVisualStyleBackColor = true;
            this.ckWriteList.Visible = false;
            this.prbProgress.BackgroundStyle.CornerType = eCornerType.Square;
            this.prbProgress.ForeColor = System.Drawing.Color.Black;
            this.prbProgress.Location = new System.Drawing.Point(5, 269);
            this.prbProgress.Name = "prbProgress";
            this.prbProgress.Size = new System.Drawing.Size(686, 31);
            this.prbProgress.TabIndex = 7;
            this.prbProgress.TextVisible = true;
            this.prbProgress.Visible = false;
            this.btnFolder.ForeColor = System.Drawing.Color.Black;
            this.btnFolder.Location = new System.Drawing.Point(597, 202);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(38, 25);
            this.btnFolder.TabIndex = 6;
            this.btnFolder.Text = "...";
            this.btnFolder.UseVisualStyleBackColor = true;
            this.btnFolder.Visible = false;
            this.txtFolder.BackColor = System.Drawing.Color.White;
            this.txtFolder.ForeColor = System.Drawing.Color.Black;
            this.txtFolder.Location = new System.Drawing.Point(160, 202);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.ReadOnly = true;
            this.txtFolder.Size = new System.Drawing.Size(433, 26);
            this.txtFolder.TabIndex = 5;
            this.txtFolder.Visible = false;
            this.lblFolder.AutoSize = true;
            this.lblFolder.ForeColor = System.Drawing.Color.Black;
            this.lblFolder.Location = new System.Drawing.Point(47, 205);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(107, 20);
            this.lblFolder.TabIndex = 4;
            this.lblFolder.Text = "报表存储目录：";
            this.lblFolder.Visible = false;
            this.rbtCollage.AutoSize = true;
            this.rbtCollage.ForeColor = System.Drawing.Color.Black;
            this.rbtCollage.Location = new System.Drawing.Point(67, 152);
            this.rbtCollage.Name = "rbtCollage";
            this.rbtCollage.Size = new System.Drawing.Size(139, 24);
            this.rbtCollage.TabIndex = 3;
            this.rbtCollage.Text = "按照学院分类导出";
            this.rbtCollage.UseVisualStyleBackColor = true;
            this.rbtCollage.Visible = false;
            this.rbtCollage.CheckedChanged += new EventHandler(this.rbtSelect_CheckedChanged);
            this.rbtFacullty.AutoSize = true;
            this.rbtFacullty.ForeColor = System.Drawing.Color.Black;
            this.rbtFacullty.Location = new System.Drawing.Point(295, 178);
            this.rbtFacullty.Name = "rbtFacullty";
            this.rbtFacullty.Size = new System.Drawing.Size(181, 24);
            this.rbtFacullty.TabIndex = 2;
            this.rbtFacullty.Text = "按照专业（系）分类导出";
            this.rbtFacullty.UseVisualStyleBackColor = true;
            this.rbtFacullty.Visible = false;
            this.rbtFacullty.CheckedChanged += new EventHandler(this.rbtSelect_CheckedChanged);
            this.rbtClass.AutoSize = true;
            this.rbtClass.ForeColor = System.Drawing.Color.Black;
            this.rbtClass.Location = new System.Drawing.Point(67, 178);
            this.rbtClass.Name = "rbtClass";
            this.rbtClass.Size = new System.Drawing.Size(139, 24);
            this.rbtClass.TabIndex = 1;
            this.rbtClass.Text = "按照班级分类导出";
            this.rbtClass.UseVisualStyleBackColor = true;
            this.rbtClass.Visible = false;
            this.rbtClass.CheckedChanged += new EventHandler(this.rbtSelect_CheckedChanged);
            this.rbtNone.AutoSize = true;
            this.rbtNone.Checked = true;
            this.rbtNone.ForeColor = System.Drawing.Color.Black;
            this.rbtNone.Location = new System.Drawing.Point(66, 16);
            this.rbtNone.Name = "rbtNone";
            this.rbtNone.Size = new System.Drawing.Size(83, 24);
            this.rbtNone.TabIndex = 0;
            this.rbtNone.TabStop = true;
            this.rbtNone.Text = "成绩报表";
            this.rbtNone.UseVisualStyleBackColor = true;
            this.rbtNone.CheckedChanged += new EventHandler(this.rbtSelect_CheckedChanged);
            this.fbdOpenFolder.Description = "选择存储目录";
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(705, 460);
            base.Controls.Add(this.wReport);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ExportStudentScoreReportForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "生成学生成绩报表";
            this.wReport.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
