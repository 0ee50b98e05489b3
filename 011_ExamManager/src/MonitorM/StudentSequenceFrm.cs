/*
 * Lists, for one solution, each configured exam sequence with its current count, limit, start time
 * and room. The caller sets SolutionID before the form loads, because Load runs the first Refresh.
 * Refresh reads the solution's login options through SolutionManage. It fills the list only when
 * sequence login is enabled, merging live counts from ExamSession into the configured sequences.
 * The refresh button reruns the same path.
 */
namespace ExamManager.MonitorM
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using ExamManager;
    using Session;
    using Solution;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class StudentSequenceFrm : OfficeForm
    {
        private Guid m_SolutionID;
        private IContainer components;
        private ListViewEx lvQuestion;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ButtonX btRefresh;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// Maps a sequence number to its current count, as filled by GetMonitorSequence; it is
        /// cleared and refilled on each refresh.
        /// </summary>
        private Dictionary<int, int> seCurrCountList = new Dictionary<int, int>();
        private SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
        private ExamSession es = new ExamSession(Program._Confige.InfoConnString);

        public StudentSequenceFrm()
        {
            this.InitializeComponent();
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            // Inside this class this binds to the private Refresh below, not to Control.Refresh.
            this.Refresh();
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
            this.lvQuestion = new ListViewEx();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.btRefresh = new ButtonX();
            this.columnHeader5 = new ColumnHeader();
            base.SuspendLayout();
            this.lvQuestion.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.lvQuestion.BackColor = Color.White;
            this.lvQuestion.Border.Class = "ListViewBorder";
            this.lvQuestion.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvQuestion.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5 });
            this.lvQuestion.DisabledBackColor = Color.Empty;
            this.lvQuestion.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lvQuestion.ForeColor = Color.Black;
            this.lvQuestion.HideSelection = false;
            this.lvQuestion.Location = new Point(0x23, 0x2c);
            this.lvQuestion.Name = "lvQuestion";
            this.lvQuestion.Size = new Size(0x2b8, 0x199);
            this.lvQuestion.TabIndex = 0;
            this.lvQuestion.UseCompatibleStateImageBehavior = false;
            this.lvQuestion.View = View.Details;
            this.columnHeader1.Text = "场次";
            this.columnHeader1.Width = 0x4b;
            this.columnHeader2.Text = "当前人数";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 0x67;
            this.columnHeader3.Text = "人数限制";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 0x73;
            this.columnHeader4.Text = "开始时间";
            this.columnHeader4.TextAlign = HorizontalAlignment.Center;
            this.columnHeader4.Width = 0x126;
            this.btRefresh.AccessibleRole = AccessibleRole.PushButton;
            this.btRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btRefresh.Location = new Point(0x50, 12);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new Size(0x4b, 0x17);
            this.btRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btRefresh.TabIndex = 1;
            this.btRefresh.Text = "刷新显示";
            this.btRefresh.Click += new EventHandler(this.btRefresh_Click);
            this.columnHeader5.Text = "机房";
            this.columnHeader5.Width = 106;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2f9, 0x1ef);
            base.Controls.Add(this.btRefresh);
            base.Controls.Add(this.lvQuestion);
            this.DoubleBuffered = true;
            this.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.MinimizeBox = false;
            base.Name = "StudentSequenceFrm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "场次人数统计";
            base.Load += new EventHandler(this.StudentSequenceFrm_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// When sequence login is off, nothing is fetched and the list keeps whatever rows it
        /// already had.
        /// </summary>
        private void Refresh()
        {
            SolutionLoginOption option = new SolutionLoginOption();
            this.sm.GetSolutionLoginOption(this.m_SolutionID, ref option);
            if (option.SequenceLogin)
            {
                this.seCurrCountList.Clear();
                this.lvQuestion.Items.Clear();
                this.es.GetMonitorSequence(this.m_SolutionID, ref this.seCurrCountList);
                // Rows follow the configured sequences, not the fetched counts, so a count for a
                // sequence number that is not configured is never shown.
                foreach (SequenceOption option2 in option.SequenceInfoList)
                {
                    SequenceOption option3 = new SequenceOption();
                    option3 = option2;
                    if (this.seCurrCountList.ContainsKey(option2.SequenceNO))
                    {
                        option3.currentCount = this.seCurrCountList[option2.SequenceNO];
                    }
                    else
                    {
                        // A configured sequence with no entry in the fetched counts shows 0.
                        option3.currentCount = 0;
                    }
                    ListViewItem item = new ListViewItem {
                        Text = option2.SequenceNO.ToString()
                    };
                    item.SubItems.Add(option3.currentCount.ToString());
                    item.SubItems.Add(option3.limitCount.ToString());
                    item.SubItems.Add(option3.StartTime.ToString());
                    item.SubItems.Add(option3.ExamRoom);
                    this.lvQuestion.Items.Add(item);
                }
                // Even indexes 0, 2, 4 and so on have every subitem tinted, giving alternating
                // stripes starting with the first row.
                for (int i = 0; i < this.lvQuestion.Items.Count; i++)
                {
                    if ((i % 2) == 0)
                    {
                        for (int j = 0; j < this.lvQuestion.Items[i].SubItems.Count; j++)
                        {
                            this.lvQuestion.Items[i].SubItems[j].BackColor = Color.AliceBlue;
                        }
                    }
                    this.lvQuestion.Items[i].UseItemStyleForSubItems = true;
                }
            }
        }

        private void StudentSequenceFrm_Load(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Write-only; it must be set before Load, or Refresh queries with an empty Guid.
        /// </summary>
        public Guid SolutionID
        {
            set
            {
                this.m_SolutionID = value;
            }
        }
    }
}
