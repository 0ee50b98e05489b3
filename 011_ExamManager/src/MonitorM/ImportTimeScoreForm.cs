/*
 * Imports each student's regular (平时) and practical (操作) scores for one exam from an Excel sheet
 * and writes them to that exam's table. Picking an .xls file makes ReadXmlFileInfo drive Excel
 * through late-bound COM, check the header row and fill the list view. The list view then holds
 * the data until OK is clicked. On OK the three weight percentages are saved for the exam first,
 * and then UpdatePSCZScore walks the list, converts each score with ToSqlNumber and runs one
 * UPDATE per student. SolutionID must be assigned before OK, because it both names the table and
 * keys the saved weights.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DataAccessLayer;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 平时和操作成绩导入
    /// </summary>
    public class ImportTimeScoreForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Exam ID set through SolutionID. Its upper-case text is the table name in
        /// UpdatePSCZScore, and it is passed to SaveScoreOption.
        /// </summary>
        private Guid _SolutionID;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtScoreFile;
        /// <summary>
        /// Holds the parsed rows between file selection and OK: the item text is the student
        /// number, and subitems 1 and 2 hold the regular and practical score text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lsvScore;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Weights from the label layout (总成绩 = 平时成绩 x iitScore0 % + 操作成绩 x iitScore1 % + 机试成绩 x
        /// iitScore2 %). Each is bounded 0–100, and the defaults 20/40/40 sum to 100.
        /// </summary>
        private DevComponents.Editors.IntegerInput iitScore0;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.IntegerInput iitScore2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.Editors.IntegerInput iitScore1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbTask;

        /// <summary>
        /// 平时和操作成绩导入
        /// </summary>
        public ImportTimeScoreForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 考试ID
        /// </summary>
        public Guid SolutionID
        {
            set
            {
                _SolutionID = value;
            }
        }
        /// <summary>
        /// 读取Excel文件信息,加载到列表中
        /// </summary>
        /// <param name="xlsFile"></param>
        private void ReadXmlFileInfo(string xlsFile)
        {
            // The COM objects are held as object and driven through InvokeMember, so Excel is
            // bound at run time by ProgID. They are declared outside the try so that finally can
            // shut them down.
            object objApp = null;
            object objBook = null;
            object objBooks = null;

            try
            {
                // Clearing first means a failed header check leaves the list empty rather than
                // showing rows from an earlier file.
                lsvScore.Items.Clear();
                objApp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));

                // A one-element argument array reused by every InvokeMember call below. Each step
                // overwrites obj[0] before the call that reads it.
                object[] obj = new object[1];

                //不显示excel
                obj[0] = false;
                objApp.GetType().InvokeMember("Visible", System.Reflection.BindingFlags.SetProperty, null, objApp, obj);
                // The same false value also turns off DisplayAlerts, so the hidden instance raises
                // no prompts, such as a save prompt on close.
                objApp.GetType().InvokeMember("DisplayAlerts", System.Reflection.BindingFlags.SetProperty, null, objApp, obj);

                //打开文件
                objBooks = objApp.GetType().InvokeMember("Workbooks", System.Reflection.BindingFlags.GetProperty, null, objApp, null);
                obj[0] = xlsFile;
                objBook = objBooks.GetType().InvokeMember("Open", System.Reflection.BindingFlags.InvokeMethod, null, objBooks, obj);

                //sheet
                object objSheets = objBook.GetType().InvokeMember("Sheets", System.Reflection.BindingFlags.GetProperty, null, objBook, null);
                obj[0] = "Sheet1";
                // The sheet is looked up by the name "Sheet1". A workbook without a sheet of that
                // name fails here, and the error goes to the catch.
                object objSheet = objSheets.GetType().InvokeMember("Item", System.Reflection.BindingFlags.GetProperty, null, objSheets, obj);

                //A1
                obj[0] = "A1";
                object objRA1 = objSheet.GetType().InvokeMember("Range", System.Reflection.BindingFlags.GetProperty, null, objSheet, obj);
                object objVA1 = objRA1.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, objRA1, null);

                string strValue = "";
                //拿值
                if (objVA1 == null)
                {
                    // A missing or mismatched header in A1, B1 or C1 all raise this same message.
                    // The columns must be exactly 学号, 平时成绩, 操作成绩 in that order.
                    throw new Exception("列标题位置或顺序错误，请按照如下顺序写入列：学号、平时成绩、操作成绩");
                }
                strValue = objVA1.ToString();

                if (!strValue.Equals("学号"))
                {
                    throw new Exception("列标题位置或顺序错误，请按照如下顺序写入列：学号、平时成绩、操作成绩");
                }

                //B1
                obj[0] = "B1";
                objRA1 = objSheet.GetType().InvokeMember("Range", System.Reflection.BindingFlags.GetProperty, null, objSheet, obj);
                objVA1 = objRA1.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, objRA1, null);

                //拿值
                if (objVA1 == null)
                {
                    throw new Exception("列标题位置或顺序错误，请按照如下顺序写入列：学号、平时成绩、操作成绩");
                }
                strValue = objVA1.ToString();

                if (strValue != "平时成绩")
                {
                    throw new Exception("列标题位置或顺序错误，请按照如下顺序写入列：学号、平时成绩、操作成绩");
                }

                //C1
                obj[0] = "C1";
                objRA1 = objSheet.GetType().InvokeMember("Range", System.Reflection.BindingFlags.GetProperty, null, objSheet, obj);
                objVA1 = objRA1.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, objRA1, null);

                //拿值
                if (objVA1 == null)
                {
                    throw new Exception("列标题位置或顺序错误，请按照如下顺序写入列：学号、平时成绩、操作成绩");
                }
                strValue = objVA1.ToString();

                if (strValue != "操作成绩")
                {
                    throw new Exception("列标题位置或顺序错误，请按照如下顺序写入列：学号、平时成绩、操作成绩");
                }

                // Data starts on row 2, below the header. Each pass reads columns A, B and C of
                // one row by address, e.g. "A2", "B2", "C2", then "A3" and so on.
                long iRow = 2;

                do
                {
                    obj[0] = "A" + iRow.ToString();
                    objRA1 = objSheet.GetType().InvokeMember("Range", System.Reflection.BindingFlags.GetProperty, null, objSheet, obj);
                    objVA1 = objRA1.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, objRA1, null);

                    obj[0] = "B" + iRow.ToString();
                    objRA1 = objSheet.GetType().InvokeMember("Range", System.Reflection.BindingFlags.GetProperty, null, objSheet, obj);
                    object objVB1 = objRA1.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, objRA1, null);

                    obj[0] = "C" + iRow.ToString();
                    objRA1 = objSheet.GetType().InvokeMember("Range", System.Reflection.BindingFlags.GetProperty, null, objSheet, obj);
                    object objVC1 = objRA1.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, objRA1, null);

                    strValue = "";
                    //拿值
                    if (objVA1 == null)
                    {
                        // The loop ends only through these breaks. The first row whose column A is
                        // empty or only whitespace ends the import, so rows after a gap are never
                        // read.
                        break;
                    }
                    strValue = objVA1.ToString().Trim();
                    if (strValue.Equals(""))
                    {
                        break;
                    }

                    string strB;

                    if (objVB1 == null)
                    {
                        // A blank score cell becomes "0.0", which ToSqlNumber accepts, so a
                        // student with no score is written as zero.
                        strB = "0.0";
                    }
                    else
                    {
                        // Cell values are kept as their ToString text. ToSqlNumber later rejects
                        // any text it cannot parse under invariant rules.
                        strB = objVB1.ToString().Trim();
                    }

                    string strC;

                    if (objVC1 == null)
                    {
                        strC = "0.0";
                    }
                    else
                    {
                        strC = objVC1.ToString().Trim();
                    }

                    ListViewItem lsviewN = new ListViewItem();
                    lsviewN.Text = strValue;
                    lsviewN.SubItems.Add(strB);
                    lsviewN.SubItems.Add(strC);
                    lsvScore.Items.Add(lsviewN);

                    iRow++;

                } while (!strValue.Equals(""));
            }
            catch (Exception ex)
            {
                // Any COM or header error is reported here. Rows added before the error stay in
                // the list.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (objBooks != null)
                {
                    // Closing through Workbooks closes every workbook in this instance.
                    // DisplayAlerts being off keeps it from waiting on a prompt.
                    objBooks.GetType().InvokeMember("Close", System.Reflection.BindingFlags.InvokeMethod, null, objBooks, null);
                }
                if (objApp != null)
                {
                    // Quit ends the hidden Excel instance started above, which would otherwise
                    // keep running after the read.
                    objApp.GetType().InvokeMember("Quit", System.Reflection.BindingFlags.InvokeMethod, null, objApp, null);
                }
            }
        }
        /// <summary>
        /// 成绩文本转为SQL数值
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string ToSqlNumber(string text)
        {
            decimal value;
            // Only an optional leading sign and a decimal point are allowed, parsed with invariant
            // culture. For example, "85.5" and "-3" pass, while "85,5", "1,000", " 85" and "1e2"
            // throw. Only parsed number text reaches the SQL string.
            if (!decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                throw new FormatException("成绩格式错误：" + text);
            }
            // Decimal keeps the input's scale, so "85.50" comes back as "85.50" and "0.0" as
            // "0.0".
            return value.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// 导入数据到数据库
        /// </summary>
        private void UpdatePSCZScore()
        {
            // One progress step per list row. With an empty list no statement runs, yet the
            // success message still shows.
            pgbTask.Maximum = lsvScore.Items.Count;
            pgbTask.Minimum = pgbTask.Value = 0;
            //数据库帮助类
            SqlData dbh = new SqlData();
            try
            {
                //设置连接字符串
                dbh.CustomConnecionString = Program._Confige.InfoConnString;
                //考试标识
                string strSolutionID = _SolutionID.ToString().ToUpper();
                //创建更新语句
                string strMrg ="UPDATE [{0}] SET PSSCORE={1},CZSCORE={2} WHERE STUDENTNUMBER='{3}'";
                //循环更新
                string strSQL = "";
                // Each row runs as its own statement. If a score fails ToSqlNumber or a statement
                // throws, rows before it stay written and the remaining rows are skipped.
                foreach (ListViewItem listViewItem in lsvScore.Items)
                {
                    // {0} is the upper-case exam ID used as a bracketed table name, {1} and {2}
                    // are the converted scores, and {3} is the student number with single quotes
                    // doubled. For example, number 2021'01 with scores "85" and "90.5" gives SET
                    // PSSCORE=85,CZSCORE=90.5 WHERE STUDENTNUMBER='2021''01'.
                    strSQL = string.Format(strMrg, strSolutionID, ToSqlNumber(listViewItem.SubItems[1].Text), ToSqlNumber(listViewItem.SubItems[2].Text), listViewItem.SubItems[0].Text.Replace("'", "''"));
                    //执行写入
                    dbh.ExecuteTSqlNonQuery(strSQL);
                    //设置进度条
                    pgbTask.Value++;
                }
                // The form closes only after every row has run. On error it stays open with the
                // list intact, so the file can be corrected and reloaded.
                MessageBox.Show("平时和操作成绩与现有学生关联完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //关闭窗体
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //关闭写入器
                dbh.Close();
                // The progress bar is reset after both success and failure.
                pgbTask.Value = 0;
            }
        }

        #region Other Events
        private void ImportTimeScoreForm_Shown(object sender, EventArgs e)
        {
            Solution.SolutionManage manage = new Solution.SolutionManage(Program._Confige.InfoConnString);

        }
        private void txtScoreFile_ButtonCustomClick(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.FileName = "";
            fileDlg.Title = "选择成绩文件";
            fileDlg.Filter = "Excel文件(*.xls)|*.xls";
            // On OK the chosen path is shown and the list is rebuilt from that file. Cancelling
            // leaves the current list untouched.
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                txtScoreFile.Text = fileDlg.FileName;
                ReadXmlFileInfo(fileDlg.FileName);
            }
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            Solution.SolutionManage manage = new Solution.SolutionManage(Program._Confige.InfoConnString);
            // The weights are saved before the scores, so they are stored even when the update
            // that follows fails partway.
            manage.SaveScoreOption(_SolutionID,iitScore0.Value,iitScore1.Value,iitScore2.Value);
            UpdatePSCZScore();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtScoreFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lsvScore = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.iitScore0 = new DevComponents.Editors.IntegerInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.iitScore2 = new DevComponents.Editors.IntegerInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.iitScore1 = new DevComponents.Editors.IntegerInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.pgbTask = new DevComponents.DotNetBar.Controls.ProgressBarX();
            ((System.ComponentModel.ISupportInitialize)(this.iitScore0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitScore2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitScore1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(3, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "成绩文件：";
            // 
            // txtScoreFile
            // 
            // 
            // 
            // 
            this.txtScoreFile.Border.Class = "TextBoxBorder";
            this.txtScoreFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtScoreFile.ButtonCustom.Symbol = "\uF1C3";
            this.txtScoreFile.ButtonCustom.Text = "选择Excel文件";
            this.txtScoreFile.ButtonCustom.Visible = true;
            this.txtScoreFile.DisabledBackColor = System.Drawing.Color.White;
            this.txtScoreFile.BackColor = System.Drawing.Color.White;
            this.txtScoreFile.ForeColor = System.Drawing.Color.Black;
            this.txtScoreFile.Location = new System.Drawing.Point(89, 8);
            this.txtScoreFile.Name = "txtScoreFile";
            this.txtScoreFile.Size = new System.Drawing.Size(663, 26);
            this.txtScoreFile.TabIndex = 1;
            this.txtScoreFile.ButtonCustomClick += new System.EventHandler(this.txtScoreFile_ButtonCustomClick);
            // 
            // lsvScore
            // 
            // 
            // 
            // 
            this.lsvScore.Border.Class = "ListViewBorder";
            this.lsvScore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lsvScore.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lsvScore.DisabledBackColor = System.Drawing.Color.Empty;
            this.lsvScore.BackColor = System.Drawing.Color.White;
            this.lsvScore.ForeColor = System.Drawing.Color.Black;
            this.lsvScore.FullRowSelect = true;
            this.lsvScore.GridLines = true;
            this.lsvScore.HideSelection = false;
            this.lsvScore.Location = new System.Drawing.Point(3, 36);
            this.lsvScore.MultiSelect = false;
            this.lsvScore.Name = "lsvScore";
            this.lsvScore.Size = new System.Drawing.Size(749, 400);
            this.lsvScore.TabIndex = 2;
            this.lsvScore.UseCompatibleStateImageBehavior = false;
            this.lsvScore.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "学号";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "平时成绩";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "操作成绩";
            this.columnHeader3.Width = 80;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(80, 443);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(76, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "平时成绩 x";
            // 
            // iitScore0
            // 
            // 
            // 
            // 
            this.iitScore0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iitScore0.MaxValue = 100;
            this.iitScore0.MinValue = 0;
            this.iitScore0.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iitScore0.BackColor = System.Drawing.Color.White;
            this.iitScore0.ForeColor = System.Drawing.Color.Black;
            this.iitScore0.Location = new System.Drawing.Point(160, 441);
            this.iitScore0.Name = "iitScore0";
            this.iitScore0.ShowUpDown = true;
            this.iitScore0.Size = new System.Drawing.Size(60, 26);
            this.iitScore0.TabIndex = 4;
            this.iitScore0.Value = 20;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(392, 443);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(108, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "% + 机试成绩 x";
            // 
            // iitScore2
            // 
            // 
            // 
            // 
            this.iitScore2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iitScore2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iitScore2.MaxValue = 100;
            this.iitScore2.MinValue = 0;
            this.iitScore2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iitScore2.BackColor = System.Drawing.Color.White;
            this.iitScore2.ForeColor = System.Drawing.Color.Black;
            this.iitScore2.Location = new System.Drawing.Point(504, 441);
            this.iitScore2.Name = "iitScore2";
            this.iitScore2.ShowUpDown = true;
            this.iitScore2.Size = new System.Drawing.Size(70, 26);
            this.iitScore2.TabIndex = 7;
            this.iitScore2.Value = 40;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(584, 443);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(20, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "%";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(10, 443);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(65, 23);
            this.labelX6.TabIndex = 9;
            this.labelX6.Text = "总成绩 =";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(601, 443);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(67, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(683, 443);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // iitScore1
            // 
            // 
            // 
            // 
            this.iitScore1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iitScore1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iitScore1.MaxValue = 100;
            this.iitScore1.MinValue = 0;
            this.iitScore1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iitScore1.BackColor = System.Drawing.Color.White;
            this.iitScore1.ForeColor = System.Drawing.Color.Black;
            this.iitScore1.Location = new System.Drawing.Point(336, 441);
            this.iitScore1.Name = "iitScore1";
            this.iitScore1.ShowUpDown = true;
            this.iitScore1.Size = new System.Drawing.Size(56, 26);
            this.iitScore1.TabIndex = 15;
            this.iitScore1.Value = 40;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(224, 443);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(108, 23);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "% + 操作成绩 x";
            // 
            // pgbTask
            // 
            // 
            // 
            // 
            this.pgbTask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgbTask.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbTask.Location = new System.Drawing.Point(0, 473);
            this.pgbTask.Name = "pgbTask";
            this.pgbTask.Size = new System.Drawing.Size(753, 20);
            this.pgbTask.TabIndex = 16;
            this.pgbTask.Text = "progressBarX1";
            // 
            // ImportTimeScoreForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(753, 493);
            this.Controls.Add(this.pgbTask);
            this.Controls.Add(this.iitScore1);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.iitScore2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.iitScore0);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.lsvScore);
            this.Controls.Add(this.txtScoreFile);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportTimeScoreForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "平时和操作成绩导入";
            this.Shown += new System.EventHandler(this.ImportTimeScoreForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.iitScore0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitScore2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitScore1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
