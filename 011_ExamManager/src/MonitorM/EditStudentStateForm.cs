/*
 * A modal dialog that moves exam-session records from the exam or finished state to a target state
 * chosen in cboState. Before showing it, the caller sets the three counts, which write "N人" into
 * labels. The caller also supplies the two ID lists, their log text and the solution ID through
 * write-only setters. On confirm, each non-empty list goes to ExamSession.UpdateStateList with the
 * combo index as the state code, finished records may get their remaining time changed, and each
 * batch writes a user log entry before the form closes with OK.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Session;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeacherManager;

namespace ExamManager.MonitorM
{
    public class EditStudentStateForm : OfficeForm
    {
        public EditStudentStateForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The count fields are only stored; each setter exists to refresh its label, so setting 12
        /// shows "12人".
        /// </summary>
        private int _WaitStateCount;
        public int WaitStateCount
        {
            set
            {
                _WaitStateCount = value;
                lblWaitStateCount.Text = value.ToString()+"人";
            }
        }
        private int _ExamStateCount;
        public int ExamStateCount
        {
            set
            {
                _ExamStateCount = value;
                lblExamStateCount.Text = value.ToString()+"人";
            }
        }
        private int _OverStateCount;
        public int OverStateCount
        {
            set
            {
                _OverStateCount = value;
                lblOverStateCount.Text = value.ToString()+"人";
            }
        }
        /// <summary>
        /// Both ID lists must be non-null before the convert button is clicked, because
        /// btnConver_Click reads their Count directly.
        /// </summary>
        private List<Guid> _ExamGuidList;
        public List<Guid> ExamGuidList
        {
            set
            {
                this._ExamGuidList = value;
            }
        }
        private List<Guid> _OverGuidList;
        public List<Guid> OverGuidList
        {
            set
            {
                this._OverGuidList = value;
            }
        }
        /// <summary>
        /// Text appended to the log content after the target state name for the matching ID list.
        /// </summary>
        private string _Elist;
        public string EList
        {
            set
            {
                this._Elist = value;
            }
        }
        private string _Olist;
        public string OList
        {
            set
            {
                this._Olist = value;
            }
        }
        private Guid m_SolutionID;
        public Guid SolutionID
        {
            set
            {
                this.m_SolutionID=value;
            }
        }

        /// <summary>
        /// The combo index doubles as the stored state code: 0 waiting, 1 exam, 2 finished.
        /// Reordering the combo items therefore changes what is written.
        /// </summary>
        private void btnConver_Click(object sender, EventArgs e)
        {
            //判断有没有选择
            if (cboState.SelectedIndex == -1)
            {
                MessageBox.Show("请选择要转换成哪种状态", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //若是要转换为待考状态，则需要再次确认
            if (cboState.SelectedIndex == 0)
            {
                // The waiting item's text says existing data is cleared, so a second dialog gates
                // that choice. Only Cancel aborts; any other result proceeds.
                CheckInfoForm checkInfoForm = new CheckInfoForm();
                DialogResult dlgResult = checkInfoForm.ShowDialog();
                if (dlgResult == DialogResult.Cancel)
                {
                    return;
                }
            }

            string stateName = (cboState.SelectedIndex == 0 ? "待考" : cboState.SelectedIndex == 1 ? "考试" : "完成");
            //若待转换考生包括考试状态考生，则处理
            if (_ExamGuidList.Count > 0)
            {
                // The list is passed by ref, so this call may replace or alter _ExamGuidList.
                ExamSession.UpdateStateList(Program._Confige.InfoConnString, m_SolutionID, ref _ExamGuidList, (short)cboState.SelectedIndex);
                Program.SLog.uEvent = "转换状态";
                Program.SLog.uContent = "考试状态转换为" + stateName + _Elist;
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }

            //若待转换考生包括完成状态考生，则处理
            if (_OverGuidList.Count > 0)
            {
                ExamSession.UpdateStateList(Program._Confige.InfoConnString, m_SolutionID, ref _OverGuidList, (short)cboState.SelectedIndex);
                // Remaining time changes only for finished records moved back into exam with
                // nonzero minutes. iitValue ranges from -360 to 360, so -30 removes 30 minutes.
                if (cboState.SelectedIndex == 1 && iitValue.Value != 0)//转换为考试状态时，才会改变剩余时间
                {
                    ExamSession.UpdateSessionLeftTimeList(Program._Confige.InfoConnString,this.m_SolutionID,this._OverGuidList,(long)iitValue.Value);
                }
                // This entry is written whenever the finished list is non-empty, and its text
                // always includes the entered minutes, even when no time was changed.
                Program.SLog.uEvent = "考试延时";
                Program.SLog.uContent = "考试状态转换为" + stateName + _Olist + "并延时" + iitValue.Value + "分钟";
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
            // Assigning DialogResult closes the modal form and tells the caller that states were
            // converted.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The delay panel starts disabled and is usable only while the exam target (index 1) is
        /// selected.
        /// </summary>
        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlExamTime.Enabled = cboState.SelectedIndex == 1;
        }

        private IContainer components = null;
        private PanelEx panelEx1;
        private Label label1;
        private Label label2;
        private Label lblWaitStateCount;
        private Label label4;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private Label label5;
        private Label label6;
        private Label lblExamStateCount;
        private PanelEx panelEx4;
        private Label label8;
        private Label label9;
        private Label lblOverStateCount;
        private Label label11;
        private ButtonX btnClose;
        private ButtonX btnConver;
        private IntegerInput iitValue;
        private Label label3;
        private Label label7;
        private Panel pnlExamTime;
        private ComboBoxEx cboState;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items are added to cboState here in the order that defines the state codes, and
        /// iitValue's range is set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.cboState = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.comboItem3 = new ComboItem();
            this.pnlExamTime = new Panel();
            this.label3 = new Label();
            this.label7 = new Label();
            this.iitValue = new IntegerInput();
            this.btnClose = new ButtonX();
            this.btnConver = new ButtonX();
            this.label11 = new Label();
            this.panelEx4 = new PanelEx();
            this.label8 = new Label();
            this.label9 = new Label();
            this.lblOverStateCount = new Label();
            this.panelEx3 = new PanelEx();
            this.label5 = new Label();
            this.label6 = new Label();
            this.lblExamStateCount = new Label();
            this.panelEx2 = new PanelEx();
            this.label2 = new Label();
            this.label4 = new Label();
            this.lblWaitStateCount = new Label();
            this.label1 = new Label();
            this.panelEx1.SuspendLayout();
            this.pnlExamTime.SuspendLayout();
            ((ISupportInitialize)(this.iitValue)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.cboState);
            this.panelEx1.Controls.Add(this.pnlExamTime);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnConver);
            this.panelEx1.Controls.Add(this.label11);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(546, 330);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // cboState
            // 
            this.cboState.DisplayMember = "Text";
            this.cboState.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboState.ForeColor = Color.Black;
            this.cboState.FormattingEnabled = true;
            this.cboState.ItemHeight = 21;
            this.cboState.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cboState.Location = new Point(92, 218);
            this.cboState.Name = "cboState";
            this.cboState.Size = new Size(447, 27);
            this.cboState.Style = eDotNetBarStyle.OfficeMobile2014;
            this.cboState.TabIndex = 24;
            this.cboState.SelectedIndexChanged += new EventHandler(this.cboState_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.BackColor = Color.White;
            this.comboItem1.Text = "待考（重新抽卷，原数据会清空）";
            // 
            // comboItem2
            // 
            this.comboItem2.BackColor = Color.OldLace;
            this.comboItem2.Text = "考试（登录后，抽取原试卷继续作答）";
            // 
            // comboItem3
            // 
            this.comboItem3.BackColor = Color.White;
            this.comboItem3.Text = "完成（考试结束，交卷成功）";
            // 
            // pnlExamTime
            // 
            this.pnlExamTime.Controls.Add(this.label3);
            this.pnlExamTime.Controls.Add(this.label7);
            this.pnlExamTime.Controls.Add(this.iitValue);
            this.pnlExamTime.Enabled = false;
            this.pnlExamTime.ForeColor = Color.Black;
            this.pnlExamTime.Location = new Point(5, 257);
            this.pnlExamTime.Name = "pnlExamTime";
            this.pnlExamTime.Size = new Size(534, 34);
            this.pnlExamTime.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(5, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(75, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "延      时：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(206, 7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(247, 20);
            this.label7.TabIndex = 13;
            this.label7.Text = "分钟（正数为加时间，负数为减时间）";
            // 
            // iitValue
            // 
            this.iitValue.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iitValue.BackgroundStyle.CornerType = eCornerType.Square;
            this.iitValue.ButtonFreeText.Shortcut = eShortcut.F2;
            this.iitValue.ForeColor = Color.Black;
            this.iitValue.Location = new Point(87, 4);
            this.iitValue.MaxValue = 360;
            this.iitValue.MinValue = -360;
            this.iitValue.Name = "iitValue";
            this.iitValue.ShowUpDown = true;
            this.iitValue.Size = new Size(113, 26);
            this.iitValue.TabIndex = 11;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.Location = new Point(464, 299);
            this.btnClose.Name = "btnClose";
            this.btnClose.Shape = new RoundRectangleShapeDescriptor();
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnConver
            // 
            this.btnConver.AccessibleRole = AccessibleRole.PushButton;
            this.btnConver.Location = new Point(373, 299);
            this.btnConver.Name = "btnConver";
            this.btnConver.Shape = new RoundRectangleShapeDescriptor();
            this.btnConver.Size = new Size(75, 25);
            this.btnConver.Style = eDotNetBarStyle.OfficeMobile2014;
            this.btnConver.TabIndex = 9;
            this.btnConver.Text = "转换(&C)";
            this.btnConver.Click += new EventHandler(this.btnConver_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(10, 225);
            this.label11.Name = "label11";
            this.label11.Size = new Size(77, 12);
            this.label11.TabIndex = 7;
            this.label11.Text = "状态转换为：";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.label8);
            this.panelEx4.Controls.Add(this.label9);
            this.panelEx4.Controls.Add(this.lblOverStateCount);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Location = new Point(3, 146);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(540, 59);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = Color.Green;
            this.label8.Location = new Point(3, 12);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 42);
            this.label8.TabIndex = 1;
            this.label8.Text = "完成状态";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(67, 34);
            this.label9.Name = "label9";
            this.label9.Size = new Size(345, 20);
            this.label9.TabIndex = 3;
            this.label9.Text = "完成状态学生可以转为待考状态，也可转为考试状态。";
            // 
            // lblOverStateCount
            // 
            this.lblOverStateCount.AutoSize = true;
            this.lblOverStateCount.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblOverStateCount.ForeColor = Color.Black;
            this.lblOverStateCount.Location = new Point(68, 13);
            this.lblOverStateCount.Name = "lblOverStateCount";
            this.lblOverStateCount.Size = new Size(53, 12);
            this.lblOverStateCount.TabIndex = 2;
            this.lblOverStateCount.Text = "00000人";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.label5);
            this.panelEx3.Controls.Add(this.label6);
            this.panelEx3.Controls.Add(this.lblExamStateCount);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Location = new Point(3, 88);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(540, 59);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.Maroon;
            this.label5.Location = new Point(3, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(49, 42);
            this.label5.TabIndex = 1;
            this.label5.Text = "考试状态";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(67, 34);
            this.label6.Name = "label6";
            this.label6.Size = new Size(345, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "考试状态学生可以转为待考状态，也可转为完成状态。";
            // 
            // lblExamStateCount
            // 
            this.lblExamStateCount.AutoSize = true;
            this.lblExamStateCount.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblExamStateCount.ForeColor = Color.Black;
            this.lblExamStateCount.Location = new Point(68, 13);
            this.lblExamStateCount.Name = "lblExamStateCount";
            this.lblExamStateCount.Size = new Size(53, 12);
            this.lblExamStateCount.TabIndex = 2;
            this.lblExamStateCount.Text = "00000人";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Controls.Add(this.lblWaitStateCount);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(3, 30);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(540, 59);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.DarkBlue;
            this.label2.Location = new Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 42);
            this.label2.TabIndex = 1;
            this.label2.Text = "待考状态";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(67, 34);
            this.label4.Name = "label4";
            this.label4.Size = new Size(275, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "待考状态学生无法转换为其他的考试状态。";
            // 
            // lblWaitStateCount
            // 
            this.lblWaitStateCount.AutoSize = true;
            this.lblWaitStateCount.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitStateCount.ForeColor = Color.Black;
            this.lblWaitStateCount.Location = new Point(68, 13);
            this.lblWaitStateCount.Name = "lblWaitStateCount";
            this.lblWaitStateCount.Size = new Size(53, 12);
            this.lblWaitStateCount.TabIndex = 2;
            this.lblWaitStateCount.Text = "00000人";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "待转换状态学生信息：";
            // 
            // EditStudentStateForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(546, 330);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditStudentStateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "转换考生状态";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnlExamTime.ResumeLayout(false);
            this.pnlExamTime.PerformLayout();
            ((ISupportInitialize)(this.iitValue)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
