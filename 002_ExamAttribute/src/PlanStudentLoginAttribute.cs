/*
 * Edits the login settings of an exam plan: each public property reads or writes one control
 * directly, so the controls themselves hold the state, apart from the exam time that the caller
 * passes in. The session list lives in a ListView. It crosses the property boundary as a string of
 * sibling SequenceInfoNode elements: GetSequenceInfo builds that string and SetSequenceInfo parses
 * it back. The constructor fills in defaults and disables inputs whose checkbox starts unchecked,
 * and the CheckedChanged handlers then keep each input enabled only while its box is ticked.
 * CheckInfo validates the current values and reports the first rule that fails in a message box.
 */
using System;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ExamAttribute
{
    /// <summary>
    /// 登录设置：登录方式、场次与登录时间限制
    /// </summary>
    public partial class PlanStudentLoginAttribute : UserControl
    {
        /// <summary>
        /// DefaultAttributeValue must run after InitializeComponent, because the controls it sets
        /// do not exist before then.
        /// </summary>
        public PlanStudentLoginAttribute()
        {
            InitializeComponent();
            DefaultAttributeValue();
        }

        /// <summary>
        /// Plan exam duration in minutes; 0 means no duration has been given, and CheckInfo then
        /// skips the submit-time check.
        /// </summary>
        private int iExamTime = 0;

        #region 登录设置相关属性
        public bool FixLogin
        {
            get { return cbFixLogin.Checked; }
            set { cbFixLogin.Checked = value; }
        }
        public bool IgnoreMac
        {
            get { return cbIgnoreMac.Checked; }
            set { cbIgnoreMac.Checked = value; }
        }
        public bool SecondsLogin
        {
            get { return cbSecondsLogin.Checked; }
            set { cbSecondsLogin.Checked = value; }
        }
        /// <summary>
        /// 再次登录等待秒数
        /// </summary>
        public int iSecondsInput
        {
            get { return iiSecondsInput.Value; }
            set { iiSecondsInput.Value = value; }
        }
        public bool SecondLoginPassword
        {
            get { return cbSecondLoginPassword.Checked; }
            set { cbSecondLoginPassword.Checked = value; }
        }
        public bool ShowPhoto
        {
            get { return cbShowPhoto.Checked; }
            set { cbShowPhoto.Checked = value; }
        }
        public bool NeedStartPassword
        {
            get { return cbNeedStartPassword.Checked; }
            set { cbNeedStartPassword.Checked = value; }
        }
        public string StartPassword
        {
            // The getter trims but the setter stores the text as given, so "  abc " reads back as
            // "abc", and a password of only spaces reads as empty.
            get { return tbStartPassword.Text.Trim(); }
            set { tbStartPassword.Text = value; }
        }
        public bool SessionPassword
        {
            get { return cbSessionPassword.Checked; }
            set { cbSessionPassword.Checked = value; }
        }
        public bool NeedValidCode
        {
            get { return cbNeedValidCode.Checked; }
            set { cbNeedValidCode.Checked = value; }
        }
        public bool OnlyProgram
        {
            get { return cbOnlyProgram.Checked; }
            set { cbOnlyProgram.Checked = value; }
        }
        public bool UseMaxTimes
        {
            get { return cbUseMaxTimes.Checked; }
            set { cbUseMaxTimes.Checked = value; }
        }
        public int MaxTime
        {
            get { return iiMaxTime.Value; }
            set { iiMaxTime.Value = value; }
        }
        public bool UseEverySpace
        {
            get { return cbUseEverySpace.Checked; }
            set { cbUseEverySpace.Checked = value; }
        }
        public int EverySpaceHour
        {
            get { return iiEverySpaceHour.Value; }
            set { iiEverySpaceHour.Value = value; }
        }
        public bool AllowLoginTimeSlot
        {
            get { return cbAllowLoginTimeSlot.Checked; }
            set { cbAllowLoginTimeSlot.Checked = value; }
        }
        public string LoginStartTime
        {
            // Dates leave as strings in yyyy/MM/dd HH:mm:ss form, e.g. 2:05 pm on the 3rd of March
            // reads back as ".../03/03 14:05:00" with seconds kept.
            get { return dtiLoginStart.Value.ToString("yyyy/MM/dd HH:mm:ss"); }
            // DateTime.Parse uses the current culture and throws FormatException on text it cannot
            // read, so callers must supply a parseable date.
            set { dtiLoginStart.Value = DateTime.Parse(value); }
        }
        public string LoginEndTime
        {
            get { return dtiLoginEnd.Value.ToString("yyyy/MM/dd HH:mm:ss"); }
            set { dtiLoginEnd.Value = DateTime.Parse(value); }
        }
        //序号登录属性
        public bool SequenceLogin
        {
            get { return cbSequenceLogin.Checked; }
            set { cbSequenceLogin.Checked = value; }
        }
        public bool BookSequence
        {
            get { return cbBookSequence.Checked; }
            set { cbBookSequence.Checked = value; }
        }
        public bool CancelSequence
        {
            get { return cbCancelSequence.Checked; }
            set { cbCancelSequence.Checked = value; }
        }
        public bool UseSequencePaper
        {
            get { return cbUseSequencePaper.Checked; }
            set { cbUseSequencePaper.Checked = value; }
        }
        public bool AutoSequence
        {
            get { return cbAutoSequence.Checked; }
            set { cbAutoSequence.Checked = value; }
        }
        public bool DateVerifyWeek
        {
            get { return cbDateVerifyWeek.Checked; }
            set { cbDateVerifyWeek.Checked = value; }
        }
        /// <summary>
        /// 场次开始前允许登录的分钟数
        /// </summary>
        public int iBefore
        {
            get { return iiBefore.Value; }
            set { iiBefore.Value = value; }
        }
        /// <summary>
        /// 场次开始后允许登录的分钟数
        /// </summary>
        public int iAfter
        {
            get { return iiAfter.Value; }
            set { iiAfter.Value = value; }
        }
        /// <summary>
        /// 开考后允许交卷的分钟数
        /// </summary>
        public int iSubmit
        {
            get { return iiSubmit.Value; }
            set { iiSubmit.Value = value; }
        }
        /// <summary>
        /// 场次列表：&lt;SequenceInfoNode xmlns="1" Start="..." End="..." limit="..." room="..."/&gt;...，
        /// SolutionManage 解析的格式
        /// </summary>
        public string SequenceInfo
        {
            // Reading rebuilds the string from the ListView each time, and writing replaces the
            // whole list, so a get followed by a set round-trips the sessions.
            get { return GetSequenceInfo(); }
            set { SetSequenceInfo(value); }
        }
        /// <summary>
        /// 方案考试时长（分钟），由基础设置页传入
        /// </summary>
        public int ExamTime
        {
            get { return iExamTime; }
            set { iExamTime = value; }
        }
        #endregion

        /// <summary>
        /// Emits one self-closing element per row in list order, with no enclosing root; an empty
        /// list yields an empty string.
        /// </summary>
        private string GetSequenceInfo()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem item in lvSequence.Items)
            {
                // Each field goes through SecurityElement.Escape, so a quote, ampersand or angle
                // bracket typed into the room text cannot break the attribute syntax.
                sb.AppendFormat("<SequenceInfoNode xmlns=\"{0}\" Start=\"{1}\" End=\"{2}\" limit=\"{3}\" room=\"{4}\"/>",
                    SecurityElement.Escape(item.Text), SecurityElement.Escape(item.SubItems[1].Text), SecurityElement.Escape(item.SubItems[2].Text),
                    SecurityElement.Escape(item.SubItems[3].Text), SecurityElement.Escape(item.SubItems[4].Text));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Attributes xmlns, Start and End are required on every node; limit and room fall back to
        /// "0" and "#", the same defaults the add button uses.
        /// </summary>
        private void SetSequenceInfo(string sequenceXML)
        {
            // The list is cleared first, so null or empty input leaves no sessions rather than
            // keeping the old ones.
            lvSequence.Items.Clear();
            if (string.IsNullOrEmpty(sequenceXML)) return;
            XmlDocument doc = new XmlDocument();
            // The stored string is a run of sibling elements, not a document, so it is wrapped in
            // a root element to make LoadXml accept it.
            doc.LoadXml("<SequenceInfo>" + sequenceXML + "</SequenceInfo>");
            foreach (XmlNode xn in doc.SelectSingleNode("SequenceInfo").ChildNodes)
            {
                ListViewItem item = new ListViewItem(xn.Attributes["xmlns"].Value);
                item.SubItems.Add(xn.Attributes["Start"].Value);
                item.SubItems.Add(xn.Attributes["End"].Value);
                item.SubItems.Add(xn.Attributes["limit"] != null ? xn.Attributes["limit"].Value : "0");
                item.SubItems.Add(xn.Attributes["room"] != null ? xn.Attributes["room"].Value : "#");
                lvSequence.Items.Add(item);
            }
        }

        /// <summary>
        /// 检查登录设置
        /// </summary>
        /// <param name="PlanMode">方案模式，0 为练习模式（没有场次和考生名单）</param>
        public bool CheckInfo(int PlanMode)
        {
            string msg = "";
            // Rules are checked in order and only the first failure is reported. For example,
            // practice mode (PlanMode 0) with session login ticked fails on the second rule even
            // when the list is empty. With an exam time of 90, a submit value of 90 fails and 89
            // passes.
            if (cbNeedStartPassword.Checked && StartPassword.Equals(""))
                msg = "已选择开考需要密码，请输入开考密码";
            else if (PlanMode == 0 && (cbSequenceLogin.Checked || cbSessionPassword.Checked))
                msg = "练习模式的方案没有场次，不能使用按场次登录或场次密码登录";
            else if (cbSequenceLogin.Checked && lvSequence.Items.Count == 0)
                msg = "按场次登录时至少需要添加一个场次";
            else if (cbAllowLoginTimeSlot.Checked && dtiLoginStart.Value >= dtiLoginEnd.Value)
                msg = "登录时间段的开始时间必须早于结束时间";
            else if (cbSequenceLogin.Checked && iExamTime > 0 && iiSubmit.Value >= iExamTime)
                msg = "开考后可交卷时间必须小于方案考试时长";
            // Any non-empty message means a rule failed; the user sees it and the caller gets
            // false.
            if (msg != "")
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only fix login, ignore MAC and show photo start ticked, so every input that depends on
        /// an unticked box starts disabled to match.
        /// </summary>
        private void DefaultAttributeValue()
        {
            cbFixLogin.Checked = true;
            cbIgnoreMac.Checked = true;
            cbShowPhoto.Checked = true;
            iiSecondsInput.Value = 30;
            iiMaxTime.Value = 1;
            iiEverySpaceHour.Value = 1;
            // Both the login window and the new-session pickers start at the current time, giving
            // valid ranges of one day and two hours.
            dtiLoginStart.Value = DateTime.Now;
            dtiLoginEnd.Value = DateTime.Now.AddDays(1);
            dtiSeqStart.Value = DateTime.Now;
            dtiSeqEnd.Value = DateTime.Now.AddHours(2);
            iiSecondsInput.Enabled = false;
            tbStartPassword.Enabled = false;
            iiMaxTime.Enabled = false;
            iiEverySpaceHour.Enabled = false;
            dtiLoginStart.Enabled = dtiLoginEnd.Enabled = false;
            pnlSequence.Enabled = false;
        }

        /// <summary>
        /// Each of these handlers ties an input's Enabled state to its checkbox, so values can be
        /// changed only while the option is on.
        /// </summary>
        private void cbSecondsLogin_CheckedChanged(object sender, EventArgs e)
        {
            iiSecondsInput.Enabled = cbSecondsLogin.Checked;
        }

        private void cbNeedStartPassword_CheckedChanged(object sender, EventArgs e)
        {
            tbStartPassword.Enabled = cbNeedStartPassword.Checked;
        }

        private void cbUseMaxTimes_CheckedChanged(object sender, EventArgs e)
        {
            iiMaxTime.Enabled = cbUseMaxTimes.Checked;
        }

        private void cbUseEverySpace_CheckedChanged(object sender, EventArgs e)
        {
            iiEverySpaceHour.Enabled = cbUseEverySpace.Checked;
        }

        private void cbAllowLoginTimeSlot_CheckedChanged(object sender, EventArgs e)
        {
            dtiLoginStart.Enabled = dtiLoginEnd.Enabled = cbAllowLoginTimeSlot.Checked;
        }

        private void cbSequenceLogin_CheckedChanged(object sender, EventArgs e)
        {
            pnlSequence.Enabled = cbSequenceLogin.Checked;
        }

        /// <summary>
        /// Rejects a session whose start is not before its end. Otherwise it appends a row in the
        /// same column layout that GetSequenceInfo reads: number, start, end, limit, room.
        /// </summary>
        private void btnSeqAdd_Click(object sender, EventArgs e)
        {
            if (dtiSeqStart.Value >= dtiSeqEnd.Value)
            {
                MessageBox.Show("场次的开始时间必须早于结束时间", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // 场次号顺延最后一个场次
            int no = 1;
            // The new number is the last row's number plus one, not the highest. With rows 1, 2,
            // 3, deleting 3 makes the next one 3; deleting 2 instead leaves 1, 3 and the next one
            // is 4.
            if (lvSequence.Items.Count > 0)
                no = int.Parse(lvSequence.Items[lvSequence.Items.Count - 1].Text) + 1;
            ListViewItem item = new ListViewItem(no.ToString());
            // Session times use dashes (yyyy-MM-dd), unlike the slash form of the login window
            // properties.
            item.SubItems.Add(dtiSeqStart.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            item.SubItems.Add(dtiSeqEnd.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            item.SubItems.Add(iiSeqLimit.Value.ToString());
            // A blank room is stored as "#", the same value SetSequenceInfo assumes when the room
            // attribute is absent.
            item.SubItems.Add(tbSeqRoom.Text.Trim().Equals("") ? "#" : tbSeqRoom.Text.Trim());
            lvSequence.Items.Add(item);
        }

        /// <summary>
        /// Only the first selected row is removed, and nothing happens when no row is selected; the
        /// other rows keep their numbers.
        /// </summary>
        private void btnSeqDel_Click(object sender, EventArgs e)
        {
            if (lvSequence.SelectedItems.Count > 0)
                lvSequence.Items.Remove(lvSequence.SelectedItems[0]);
        }
    }
}
