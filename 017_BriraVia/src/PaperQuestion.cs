/*
 * Edits one paper-assembly rule: Bloom class, difficulty, content type, number of questions and
 * score per question, all read back through properties. Each count method sets a mode (all
 * questions, a group's or one user's) and its owner fields, then ReferCount queries
 * QuestionManager with the current selections and caches the available total in _FindCount. The
 * find button repeats the count with the mode set last. CheckInfo validates against that cache, so
 * a count must run after the selections change and before CheckInfo. ExamDataConnectionString and
 * SelectClassID must be set before counting, because ReferCount reads both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Question;

namespace BriraVia
{
    /// <summary>
    /// 组卷规则：在一个分类（或不分类）中按布鲁姆分类、难度和考察类型抽取试题的数量和每题分数，
    /// 并统计题库中符合条件的试题数
    /// </summary>
    public class PaperQuestion : UserControl
    {
        /// <summary>
        /// All counts the whole bank; FM counts by owner ID; M counts by owner ID and user name.
        /// </summary>
        private enum CountMode { All, FM, M }

        private RALVIRIACommonControl.BloomClass blClass;
        private ComboBox cboDifficulty;
        private ComboBox cboContentType;
        private IntegerInput iiCount;
        private DoubleInput diScore;
        private LabelX lblFind;
        private ButtonX btnFind;

        private string _ExamDataConnectionString;
        private CountMode _Mode = CountMode.All;
        /// <summary>
        /// Owner and user name keep the values from the last count method called, so later find
        /// clicks reuse them.
        /// </summary>
        private Guid _OwnerID = Guid.Empty;
        private string _UserName = "";
        /// <summary>
        /// Stays zero until a count has run, and is also assigned when a count fails.
        /// </summary>
        private int _FindCount;

        public PaperQuestion()
        {
            InitializeComponent();
        }

        #region 属性
        public string ExamDataConnectionString { set { _ExamDataConnectionString = value; } }

        /// <summary>
        /// 抽题的分类，Paper.NullClassIDValue 表示不分类
        /// </summary>
        public Guid SelectClassID { get; set; }
        public QuestionGroupType SelectQuestionGroup { get; set; }
        public QuestionType SelectQuestionType { get; set; }
        public short CustomQuestionGorup { get; set; }

        public int BloomMain { get { return blClass.BloomMainIndex; } }
        public int BloomSubClass { get { return blClass.BloomClassIndex; } }

        /// <summary>
        /// 难度系数
        /// </summary>
        public float Difficulty
        {
            // QuestionManager converts the difficulty text to a coefficient on every read.
            get { return QuestionManager.GetDifficultyCoefficient(cboDifficulty.Text); }
            set { cboDifficulty.Text = QuestionManager.GetDifficultyCoefficientText(value); }
        }

        /// <summary>
        /// 试题考察类型（QuestionContentType 的值）
        /// </summary>
        public int SelectQuestionContentType
        {
            // ReferCount casts this index to QuestionContentType, so the order of the combo items
            // must match the enum's values.
            get { return cboContentType.SelectedIndex; }
            set { cboContentType.SelectedIndex = value; }
        }

        /// <summary>
        /// 抽取的试题数
        /// </summary>
        public int QuestionCount
        {
            get { return iiCount.Value; }
            set { iiCount.Value = value; }
        }

        /// <summary>
        /// 每题分数
        /// </summary>
        public float QuestionScore
        {
            // DoubleInput holds a double, which is narrowed to float here.
            get { return (float)diScore.Value; }
            set { diScore.Value = value; }
        }

        /// <summary>
        /// 题库中符合条件（未屏蔽）的试题数
        /// </summary>
        public int QuestionFindCount
        {
            get { return _FindCount; }
        }

        /// <summary>
        /// 新建规则（true）可改布鲁姆分类；修改已有规则（false）时布鲁姆分类不可改
        /// </summary>
        public bool rStyle
        {
            set { blClass.Enabled = value; }
        }
        #endregion

        #region 统计试题数
        /// <summary>
        /// 统计全部试题中符合条件的试题数
        /// </summary>
        public void GetQuestionCount()
        {
            _Mode = CountMode.All;
            ReferCount();
        }

        /// <summary>
        /// 统计所在教研组（fID）的试题中符合条件的试题数
        /// </summary>
        public void GetQuestionFMCount(Guid fID)
        {
            _Mode = CountMode.FM;
            _OwnerID = fID;
            ReferCount();
        }

        /// <summary>
        /// 统计用户本人（mID、用户名）的试题中符合条件的试题数
        /// </summary>
        public void GetQuestionMCount(Guid mID, string userName)
        {
            _Mode = CountMode.M;
            _OwnerID = mID;
            _UserName = userName;
            ReferCount();
        }

        private void ReferCount()
        {
            // lckCnt receives the blocked questions; they are shown in the label but not counted
            // as available.
            int cnt = 0, lckCnt = 0;
            try
            {
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                QuestionContentType qct = (QuestionContentType)SelectQuestionContentType;
                // A class ID equal to Paper.NullClassIDValue selects the queries that have no
                // class filter.
                bool noClass = SelectClassID.Equals(new Guid(Solution.Paper.NullClassIDValue));
                // Each mode picks between two QuestionManager queries, one with the class and one
                // without; the All mode falls to default.
                switch (_Mode)
                {
                    case CountMode.FM:
                        if (noClass)
                            qm.GetQuestionRuleFMCount(SelectQuestionGroup, CustomQuestionGorup, SelectQuestionType, BloomMain, BloomSubClass, Difficulty, qct, _OwnerID, ref cnt, ref lckCnt);
                        else
                            qm.GetQuestionRuleClassFMCount(SelectQuestionGroup, CustomQuestionGorup, SelectQuestionType, BloomMain, BloomSubClass, Difficulty, SelectClassID, qct, _OwnerID, ref cnt, ref lckCnt);
                        break;
                    case CountMode.M:
                        if (noClass)
                            qm.GetQuestionRuleMCount(SelectQuestionGroup, CustomQuestionGorup, SelectQuestionType, BloomMain, BloomSubClass, Difficulty, qct, _OwnerID, _UserName, ref cnt, ref lckCnt);
                        else
                            qm.GetQuestionRuleClassMCount(SelectQuestionGroup, CustomQuestionGorup, SelectQuestionType, BloomMain, BloomSubClass, Difficulty, SelectClassID, qct, _OwnerID, _UserName, ref cnt, ref lckCnt);
                        break;
                    default:
                        if (noClass)
                            qm.GetQuestionCount(SelectQuestionGroup, CustomQuestionGorup, SelectQuestionType, BloomMain, BloomSubClass, Difficulty, qct, ref cnt, ref lckCnt);
                        else
                            qm.GetQuestionCount(SelectQuestionGroup, CustomQuestionGorup, SelectQuestionType, BloomMain, BloomSubClass, Difficulty, SelectClassID, qct, ref cnt, ref lckCnt);
                        break;
                }
                lblFind.Text = string.Format("可用试题：{0} 道（另有 {1} 道已屏蔽）", cnt, lckCnt);
            }
            catch (Exception ex)
            {
                // On failure the message replaces the count text, and cnt keeps whatever value it
                // held when the exception was thrown.
                lblFind.Text = "统计试题数失败：" + ex.Message;
            }
            // Assigned outside the try so that a failed count still resets the cache, to 0 unless
            // a query set cnt first.
            _FindCount = cnt;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Counts again with the mode and owner set last; if no count method was called before,
            // all questions are counted.
            ReferCount();
        }
        #endregion

        /// <summary>
        /// 检查规则：试题数在1到可用试题数之间，分数大于0
        /// </summary>
        public bool CheckInfo()
        {
            string error = "";
            // Checks run in order and only the first failure is reported: with 5 questions found,
            // a count of 6 fails on the second check whatever the score.
            if (QuestionCount <= 0)
                error = "抽取的试题数必须大于0";
            else if (QuestionCount > _FindCount)
                error = string.Format("抽取的试题数不能超过可用试题数（{0} 道）", _FindCount);
            else if (QuestionScore <= 0)
                error = "每题分数必须大于0";
            if (error.Length > 0)
            {
                MessageBox.Show(error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private Label AddLabel(string text, int top)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.AutoSize = true;
            // Each label sits at the left edge, 4 pixels below the top of the input row it is
            // paired with.
            lbl.Location = new Point(4, top + 4);
            Controls.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// Difficulty defaults to 中 and content type to index 0; iiCount allows 0 to 1000, and
        /// diScore allows 0 to 1000 in steps of 0.5, starting at 1.
        /// </summary>
        private void InitializeComponent()
        {
            blClass = new RALVIRIACommonControl.BloomClass();
            cboDifficulty = new ComboBox();
            cboContentType = new ComboBox();
            iiCount = new IntegerInput();
            diScore = new DoubleInput();
            lblFind = new LabelX();
            btnFind = new ButtonX();
            SuspendLayout();
            // blClass
            blClass.Location = new Point(0, 4);
            blClass.Size = new Size(268, 56);
            blClass.Name = "blClass";
            AddLabel("难度：", 64);
            cboDifficulty.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDifficulty.Items.AddRange(new object[] { "难", "较难", "中", "较易", "易" });
            cboDifficulty.SelectedIndex = 2;
            cboDifficulty.Location = new Point(96, 62);
            cboDifficulty.Size = new Size(160, 22);
            cboDifficulty.Name = "cboDifficulty";
            AddLabel("考察类型：", 92);
            cboContentType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboContentType.Items.AddRange(new object[] { "基础题", "综合题", "提高题" });
            cboContentType.SelectedIndex = 0;
            cboContentType.Location = new Point(96, 90);
            cboContentType.Size = new Size(160, 22);
            cboContentType.Name = "cboContentType";
            AddLabel("试题数：", 120);
            iiCount.MinValue = 0;
            iiCount.MaxValue = 1000;
            iiCount.Location = new Point(96, 118);
            iiCount.Size = new Size(160, 22);
            iiCount.Name = "iiCount";
            AddLabel("每题分数：", 148);
            diScore.MinValue = 0;
            diScore.MaxValue = 1000;
            diScore.Increment = 0.5;
            diScore.Value = 1;
            diScore.Location = new Point(96, 146);
            diScore.Size = new Size(160, 22);
            diScore.Name = "diScore";
            // btnFind
            btnFind.Location = new Point(96, 176);
            btnFind.Size = new Size(160, 26);
            btnFind.Name = "btnFind";
            btnFind.Text = "统计可用试题";
            btnFind.Click += new EventHandler(btnFind_Click);
            // lblFind
            lblFind.Location = new Point(4, 208);
            lblFind.Size = new Size(280, 40);
            lblFind.Name = "lblFind";
            // PaperQuestion
            Controls.Add(blClass);
            Controls.Add(cboDifficulty);
            Controls.Add(cboContentType);
            Controls.Add(iiCount);
            Controls.Add(diScore);
            Controls.Add(btnFind);
            Controls.Add(lblFind);
            Name = "PaperQuestion";
            Size = new Size(295, 447);
            ResumeLayout(false);
        }
    }
}
