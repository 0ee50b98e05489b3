/*
 * Lets the user edit a student's answer next to a question tip in a dialog. The caller sets
 * QuestionTip (RTF) and StudentAnswer before showing the form, because the Shown handler reads
 * both to fill the left rich text box and to build the answer box in the right panel. Save copies
 * the edited text back into StudentAnswer and closes with OK. Quit closes with Cancel and leaves
 * StudentAnswer as it was.
 */
namespace ExamManager.MonitorM
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class StudentAnswerForm : Form
    {
        /// <summary>
        /// Built in the Shown handler rather than in InitializeComponent, so it is null until the
        /// form has been shown.
        /// </summary>
        private TextBox m_AnswerMuliteLine;
        private string questionTip;
        private string studentAnswer;
        private IContainer components;
        private PanelEx pFill;
        private PanelEx pBottom;
        private ButtonX btOK;
        private ButtonX btQuit;
        private PanelEx pLeft;
        private RichTextBox rtbNote;

        public StudentAnswerForm()
        {
            this.InitializeComponent();
        }

        private void BtOK_Click(object sender, EventArgs e)
        {
            // Copied before DialogResult is set, because setting it closes a modal dialog and the
            // caller then reads StudentAnswer.
            this.studentAnswer = this.m_AnswerMuliteLine.Text;
            base.DialogResult = DialogResult.OK;
        }

        private void BtQuit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pFill = new PanelEx();
            this.pBottom = new PanelEx();
            this.btQuit = new ButtonX();
            this.btOK = new ButtonX();
            this.pLeft = new PanelEx();
            this.rtbNote = new RichTextBox();
            this.pBottom.SuspendLayout();
            this.pLeft.SuspendLayout();
            base.SuspendLayout();
            this.pFill.Dock = DockStyle.Right;
            this.pFill.Location = new Point(0x19c, 0);
            this.pFill.Name = "pFill";
            this.pFill.Size = new Size(0x224, 0x1a0);
            this.pFill.Style.Alignment = StringAlignment.Center;
            this.pFill.Style.BackColor1.Color = Color.White;
            this.pFill.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pFill.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pFill.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pFill.Style.GradientAngle = 90;
            this.pFill.TabIndex = 0;
            this.pBottom.Controls.Add(this.btQuit);
            this.pBottom.Controls.Add(this.btOK);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 0x1a0);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new Size(960, 0x2f);
            this.pBottom.Style.Alignment = StringAlignment.Center;
            this.pBottom.Style.BackColor1.Color = Color.White;
            this.pBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pBottom.Style.GradientAngle = 90;
            this.pBottom.TabIndex = 0;
            this.btQuit.AccessibleRole = AccessibleRole.PushButton;
            this.btQuit.Location = new Point(860, 8);
            this.btQuit.Name = "btQuit";
            this.btQuit.Size = new Size(0x57, 0x1b);
            this.btQuit.TabIndex = 1;
            this.btQuit.Text = "退出";
            this.btQuit.Click += new EventHandler(this.BtQuit_Click);
            this.btOK.AccessibleRole = AccessibleRole.PushButton;
            this.btOK.Location = new Point(0x2dc, 8);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(0x57, 0x1b);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "保存";
            this.btOK.Click += new EventHandler(this.BtOK_Click);
            this.pLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pLeft.Controls.Add(this.rtbNote);
            this.pLeft.Dock = DockStyle.Fill;
            this.pLeft.Location = new Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new Size(0x19c, 0x1a0);
            this.pLeft.Style.Alignment = StringAlignment.Center;
            this.pLeft.Style.BackColor1.Color = Color.White;
            this.pLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pLeft.Style.GradientAngle = 90;
            this.pLeft.TabIndex = 1;
            this.rtbNote.Dock = DockStyle.Fill;
            this.rtbNote.Location = new Point(0, 0);
            this.rtbNote.Name = "rtbNote";
            this.rtbNote.Size = new Size(0x19c, 0x1a0);
            this.rtbNote.TabIndex = 0;
            this.rtbNote.Text = "";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(960, 0x1cf);
            base.Controls.Add(this.pLeft);
            base.Controls.Add(this.pFill);
            base.Controls.Add(this.pBottom);
            this.DoubleBuffered = true;
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ForeColor = Color.Black;
            base.Name = "StudentAnswerForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置作文(知识写作)学生答案";
            base.Shown += new EventHandler(this.StudentAnswerForm_Shown);
            this.pBottom.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void StudentAnswerForm_Shown(object sender, EventArgs e)
        {
            this.m_AnswerMuliteLine = new TextBox();
            this.m_AnswerMuliteLine.BorderStyle = BorderStyle.Fixed3D;
            this.m_AnswerMuliteLine.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.m_AnswerMuliteLine.MaxLength = 0x22b8;
            this.m_AnswerMuliteLine.Multiline = true;
            this.m_AnswerMuliteLine.WordWrap = true;
            this.m_AnswerMuliteLine.Text = this.studentAnswer;
            // The box is 62 narrower than the panel and offset 31 from the left, so it sits
            // centered horizontally.
            this.m_AnswerMuliteLine.Width = this.pFill.Width - 0x3e;
            this.m_AnswerMuliteLine.Top = 6;
            this.m_AnswerMuliteLine.Left = 0x1f;
            this.m_AnswerMuliteLine.Font = new Font("宋体", 14f);
            this.m_AnswerMuliteLine.Height = 0x14d;
            this.m_AnswerMuliteLine.ScrollBars = ScrollBars.Vertical;
            this.pFill.Controls.Add(this.m_AnswerMuliteLine);
            // The value is parsed as RTF, so QuestionTip must hold RTF markup rather than plain
            // text.
            this.rtbNote.Rtf = this.questionTip;
        }

        public string QuestionTip
        {
            set
            {
                this.questionTip = value;
            }
        }

        public string StudentAnswer
        {
            get
            {
                return this.studentAnswer;
            }
            set
            {
                this.studentAnswer = value;
            }
        }
    }
}
