/*
 * Creates or edits a teacher account in a dialog. On load, the text boxes and the purview
 * checklist are filled from the stored Content XML (for an add, an empty Purview), with the
 * monitor export items shown only at rank 4. The subject checklist is filled from the licence's
 * subject list. On save, the entries are checked, BuildContent turns the ticked boxes back into
 * Content XML, and UserLoginManager adds or updates the record. The matching success event is then
 * raised and the dialog closes with OK. m_Subjects carries the subject tokens read at load over to
 * BuildContent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DorleTra;
using ExamManager.StudentM;
using Question;
using TeacherManager;

namespace ExamManager.UserM
{
    /// <summary>
    /// 教师信息窗体: adds a teacher under FacultyID at RankLevel (User_Add) or edits one
    /// (User_Update). The purview chosen here is written as the Content XML that MainUI and the
    /// screens read: Purview/ExamManager and Purview/CustomItem items with Authorize='1' or '0',
    /// and Purview/Subject holding a "&lt;subject&gt;" token for each licensed subject allowed.
    /// </summary>
    public class UserInfoFrm : OfficeForm
    {
        /// <summary>
        /// 权限项: parent node, item name, caption. EG_Monitor items are the monitor exports a
        /// part-time teacher (rank 4) may use; they are offered at that rank only.
        /// </summary>
        private static readonly string[][] PurviewItems =
        {
            new[] { "ExamManager", "UG_UserManger", "教师管理" },
            new[] { "ExamManager", "UG_EditPassword", "修改密码" },
            new[] { "ExamManager", "QG_QustionManager", "试题管理" },
            new[] { "ExamManager", "QG_QustionStatistics", "试题统计" },
            new[] { "ExamManager", "SG_StudentManager", "学生管理" },
            new[] { "ExamManager", "SG_InportStudent", "导入学生" },
            new[] { "ExamManager", "EG_ExamManager", "考试方案管理" },
            new[] { "ExamManager", "EG_Monitor", "考试监控" },
            new[] { "ExamManager", "EG_HandlePaper", "人工评卷" },
            new[] { "ExamManager", "SeeAllQuestion", "查看全部试题" },
            new[] { "CustomItem", "HG_HandleShowStu", "评卷时显示学生" },
            new[] { "CustomItem", "HG_HandleShowFindBtn", "评卷时显示查找" },
            new[] { "CustomItem", "CI_QuesClassDelete", "删除试题分类" },
            new[] { "EG_Monitor", "ExportScoreList", "监控：导出成绩列表" },
            new[] { "EG_Monitor", "ExportScoreReport", "监控：导出成绩报告" },
            new[] { "EG_Monitor", "ExportStudentPackage", "监控：导出学生数据包" },
        };

        /// <summary>
        /// The record being edited. Save overwrites its fields in place and passes this same value
        /// to the success event.
        /// </summary>
        protected UserLoginStruct m_User;
        /// <summary>
        /// The word used in the window title and in the save-failure message.
        /// </summary>
        protected string m_Kind = "教师";
        /// <summary>
        /// The Purview/Subject text read at load. BuildContent keeps it unchanged when no licensed
        /// subject could be listed.
        /// </summary>
        private string m_Subjects = "";
        private LabelX lblFaculty;
        private LabelX lblLoginName;
        private LabelX lblPassword;
        private LabelX lblName;
        private LabelX lblTitle;
        private LabelX lblTele;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLoginName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTitle;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTele;
        private DevComponents.DotNetBar.Controls.GroupPanel gpPurview;
        private DevComponents.DotNetBar.Controls.GroupPanel gpSubject;
        private ListView lvPurview;
        private ListView lvSubject;
        private ButtonX btnSave;
        private ButtonX btnCancel;

        public UserInfoFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑状态
        /// </summary>
        public EditState InfoEditState { get; set; }
        /// <summary>
        /// 所属学院或系/组 (for an add)
        /// </summary>
        public Guid FacultyID { get; set; }
        /// <summary>
        /// 所属学院或系/组名称
        /// </summary>
        public string FacultyName { get; set; }
        /// <summary>
        /// 级别: 2 学院, 3 系/组, 4 兼职
        /// </summary>
        public int RankLevel { get; set; }
        /// <summary>
        /// 教师信息: set before an edit; holds what the form collected once saved
        /// </summary>
        public UserLoginStruct UserInfo
        {
            get { return m_User; }
            set { m_User = value; }
        }

        public event AddUserSuccessHandler AddUserSuccess;
        public event EditUserSuccessHandler EditUserSuccess;

        private void UserInfoFrm_Load(object sender, EventArgs e)
        {
            lblFaculty.Text = "所属：" + FacultyName;
            // An edit pre-fills the text boxes and locks the password and name boxes. An add
            // leaves everything empty.
            bool edit = InfoEditState == EditState.Edit;
            this.Text = (edit ? "修改" : "添加") + m_Kind;
            // User_Update keeps the password and the name; the password is reset from the list.
            txtPassword.Enabled = !edit;
            txtName.ReadOnly = edit;
            if (edit)
            {
                txtLoginName.Text = m_User.LoginName;
                txtName.Text = m_User.Name;
                txtTitle.Text = m_User.Title;
                txtTele.Text = m_User.Tele;
            }
            XmlDocument content = new XmlDocument();
            try
            {
                // Malformed stored Content falls back to an empty Purview, so every box starts
                // unchecked instead of the load failing.
                content.LoadXml(edit ? m_User.Content : "<Purview />");
            }
            catch (XmlException)
            {
                content.LoadXml("<Purview />");
            }
            // An edit uses the teacher's stored rank; an add uses RankLevel. Rank 4 shows all 16
            // items; any other rank skips the 3 EG_Monitor items and shows 13.
            int rank = edit ? m_User.Rank : RankLevel;
            foreach (string[] p in PurviewItems)
            {
                if (p[0] == "EG_Monitor" && rank != 4)
                {
                    continue;
                }
                ListViewItem item = new ListViewItem(p[2]);
                // The whole triple is kept on the item so BuildContent knows which parent node and
                // name to write back.
                item.Tag = p;
                // Monitor items sit one level deeper than the rest. ExportScoreList is looked up
                // as Purview/ExamManager/EG_Monitor/ExportScoreList, while UG_UserManger is looked
                // up as Purview/ExamManager/UG_UserManger.
                XmlNode node = content.SelectSingleNode(p[0] == "EG_Monitor" ? "Purview/ExamManager/EG_Monitor/" + p[1] : "Purview/" + p[0] + "/" + p[1]);
                // Monitor items store "1" as inner text; the others store it in an Authorize
                // attribute. A missing node or attribute leaves the box unchecked.
                item.Checked = node != null && "1".Equals(p[0] == "EG_Monitor" ? node.InnerText : node.Attributes["Authorize"]?.Value);
                lvPurview.Items.Add(item);
            }
            XmlNode subject = content.SelectSingleNode("Purview/Subject");
            // A run of tokens, each wrapped in angle brackets, that AddSubject searches for each
            // licensed subject.
            m_Subjects = subject == null ? "" : subject.InnerText;
            LoadSubjects(m_Subjects);
        }

        /// <summary>
        /// 列出授权的科目 (the licence's subject list, as FacultyMajorFrm.GetContent reads it);
        /// while the licence cannot be read no subject is offered.
        /// </summary>
        private void LoadSubjects(string allowed)
        {
            try
            {
                string allCode = "";
                // GetVS fills allCode with the licence's subject XML. Any failure here or in the
                // parse below lands in the catch.
                new ServerRockey3(Program._Confige.InfoConnString).GetVS(ref allCode);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(allCode);
                // Each child of slList names a QuestionGroupType in its "no" attribute. Enum.Parse
                // throws on an unknown name, which also lands in the catch.
                foreach (XmlNode item in doc.SelectSingleNode("slList"))
                {
                    QuestionGroupType tPtr = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), item.Attributes["no"].Value);
                    // The custom group is not one subject. It expands to one entry per custom
                    // subject, tokened by CSI_Index, and the group's child count is passed along.
                    if (tPtr == QuestionGroupType.QGT_CUSTOM)
                    {
                        List<CustomSubjectInfo> tSubClassList = new List<CustomSubjectInfo>();
                        CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref tSubClassList, item.ChildNodes.Count);
                        foreach (CustomSubjectInfo subItem in tSubClassList)
                        {
                            AddSubject("<" + subItem.CSI_Index + ">", subItem.CSI_Name, allowed);
                        }
                        continue;
                    }
                    AddSubject("<" + tPtr + ">", QuestionTypeManager.GetQuestionGroupName(tPtr), allowed);
                }
            }
            catch (Exception)
            {
                // Items added before the failure are removed. The resulting empty list is what
                // BuildContent takes as "licence unreadable".
                lvSubject.Items.Clear();
            }
        }

        private void AddSubject(string token, string name, string allowed)
        {
            ListViewItem item = new ListViewItem(name);
            item.Tag = token;
            // This is a plain substring test, so a token is ticked wherever it appears in the
            // stored text.
            item.Checked = allowed.IndexOf(token) >= 0;
            lvSubject.Items.Add(item);
        }

        /// <summary>
        /// 生成权限信息 (Content) from the checked items
        /// </summary>
        private string BuildContent()
        {
            XmlDocument doc = new XmlDocument();
            // The skeleton has no EG_Monitor node. The ExamManager EG_Monitor item, which comes
            // earlier in PurviewItems and is never skipped, creates it before its children are
            // appended.
            doc.LoadXml("<Purview><ExamManager /><CustomItem /><Subject /></Purview>");
            foreach (ListViewItem item in lvPurview.Items)
            {
                string[] p = (string[])item.Tag;
                XmlElement node = doc.CreateElement(p[1]);
                if (p[0] == "EG_Monitor")
                {
                    node.InnerText = item.Checked ? "1" : "0";
                    // This lookup depends on that order. Moving the monitor children above
                    // EG_Monitor in PurviewItems would make it return null.
                    doc.SelectSingleNode("Purview/ExamManager/EG_Monitor").AppendChild(node);
                }
                else
                {
                    node.SetAttribute("Authorize", item.Checked ? "1" : "0");
                    doc.SelectSingleNode("Purview/" + p[0]).AppendChild(node);
                }
            }
            // Without the licence's list the teacher keeps the subjects held before.
            string subjects = lvSubject.Items.Count == 0 ? m_Subjects : "";
            foreach (ListViewItem item in lvSubject.CheckedItems)
            {
                subjects += (string)item.Tag;
            }
            doc.SelectSingleNode("Purview/Subject").InnerText = subjects;
            return doc.OuterXml;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the trimmed login name and name are required. Title, phone and the password may
            // be empty.
            if (txtLoginName.Text.Trim().Equals("") || txtName.Text.Trim().Equals(""))
            {
                MessageBox.Show("登录名和姓名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m_User.LoginName = txtLoginName.Text.Trim();
            m_User.Name = txtName.Text.Trim();
            m_User.Title = txtTitle.Text.Trim();
            m_User.Tele = txtTele.Text.Trim();
            // m_User is overwritten before the database call, so a failed save still leaves the
            // changed values in UserInfo.
            m_User.Content = BuildContent();
            try
            {
                UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                if (InfoEditState == EditState.Add)
                {
                    // Only an add sets identity and placement. Parent is the logged-in user's ID.
                    // An update sends the ID, rank and password that came in with UserInfo.
                    m_User.ID = Guid.NewGuid();
                    m_User.LoginPassword = txtPassword.Text;
                    m_User.Rank = RankLevel;
                    m_User.GroupID = FacultyID;
                    m_User.Parent = Program._ULSInfo.ID;
                    tULM.AddTeacherUser(m_User);
                }
                else
                {
                    tULM.UpdateUser(m_User);
                }
                // The event is raised before DialogResult is set, so handlers run while the dialog
                // is still open. Setting OK then closes the modal dialog.
                OnSaved(InfoEditState == EditState.Add);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with the entries intact, so the user can retry.
                MessageBox.Show("保存" + m_Kind + "失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 保存成功: raises the add or edit success event with the saved teacher
        /// </summary>
        protected virtual void OnSaved(bool added)
        {
            // Both events carry the same m_User that was just written.
            if (added)
            {
                AddUserSuccess?.Invoke(this, new AddUserSuccessEvent { SuccessUserInfo = m_User });
            }
            else
            {
                EditUserSuccess?.Invoke(this, new EditUserSuccessEvent { SuccessUserInfo = m_User });
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This closes a modal dialog without saving; UserInfo keeps whatever it held.
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblFaculty = new LabelX();
            this.lblLoginName = new LabelX();
            this.lblPassword = new LabelX();
            this.lblName = new LabelX();
            this.lblTitle = new LabelX();
            this.lblTele = new LabelX();
            this.txtLoginName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTele = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gpPurview = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpSubject = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lvPurview = new ListView();
            this.lvSubject = new ListView();
            this.btnSave = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblFaculty.Location = new System.Drawing.Point(20, 14);
            this.lblFaculty.Name = "lblFaculty";
            this.lblFaculty.Size = new System.Drawing.Size(300, 24);
            this.lblLoginName.Location = new System.Drawing.Point(20, 52);
            this.lblLoginName.Size = new System.Drawing.Size(70, 24);
            this.lblLoginName.Text = "登录名：";
            this.lblPassword.Location = new System.Drawing.Point(20, 86);
            this.lblPassword.Size = new System.Drawing.Size(70, 24);
            this.lblPassword.Text = "密码：";
            this.lblName.Location = new System.Drawing.Point(20, 120);
            this.lblName.Size = new System.Drawing.Size(70, 24);
            this.lblName.Text = "姓名：";
            this.lblTitle.Location = new System.Drawing.Point(20, 154);
            this.lblTitle.Size = new System.Drawing.Size(70, 24);
            this.lblTitle.Text = "头衔：";
            this.lblTele.Location = new System.Drawing.Point(20, 188);
            this.lblTele.Size = new System.Drawing.Size(70, 24);
            this.lblTele.Text = "电话：";
            // 
            // inputs
            // 
            this.txtLoginName.Location = new System.Drawing.Point(94, 50);
            this.txtLoginName.MaxLength = 50;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(220, 26);
            this.txtLoginName.TabIndex = 0;
            this.txtPassword.Location = new System.Drawing.Point(94, 84);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(220, 26);
            this.txtPassword.TabIndex = 1;
            this.txtName.Location = new System.Drawing.Point(94, 118);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 26);
            this.txtName.TabIndex = 2;
            this.txtTitle.Location = new System.Drawing.Point(94, 152);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(220, 26);
            this.txtTitle.TabIndex = 3;
            this.txtTele.Location = new System.Drawing.Point(94, 186);
            this.txtTele.MaxLength = 50;
            this.txtTele.Name = "txtTele";
            this.txtTele.Size = new System.Drawing.Size(220, 26);
            this.txtTele.TabIndex = 4;
            // 
            // gpPurview, lvPurview
            // 
            this.gpPurview.Controls.Add(this.lvPurview);
            this.gpPurview.Location = new System.Drawing.Point(334, 10);
            this.gpPurview.Name = "gpPurview";
            this.gpPurview.Size = new System.Drawing.Size(330, 300);
            this.gpPurview.Text = "权限";
            this.lvPurview.CheckBoxes = true;
            this.lvPurview.Dock = DockStyle.Fill;
            this.lvPurview.Name = "lvPurview";
            this.lvPurview.View = View.List;
            // 
            // gpSubject, lvSubject
            // 
            this.gpSubject.Controls.Add(this.lvSubject);
            this.gpSubject.Location = new System.Drawing.Point(674, 10);
            this.gpSubject.Name = "gpSubject";
            this.gpSubject.Size = new System.Drawing.Size(200, 300);
            this.gpSubject.Text = "科目";
            this.lvSubject.CheckBoxes = true;
            this.lvSubject.Dock = DockStyle.Fill;
            this.lvSubject.Name = "lvSubject";
            this.lvSubject.View = View.List;
            // 
            // btnSave
            // 
            this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(146, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(234, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // UserInfoFrm
            // 
            this.ClientSize = new System.Drawing.Size(890, 322);
            this.Controls.AddRange(new Control[] { this.lblFaculty, this.lblLoginName, this.lblPassword, this.lblName, this.lblTitle, this.lblTele,
                this.txtLoginName, this.txtPassword, this.txtName, this.txtTitle, this.txtTele, this.gpPurview, this.gpSubject, this.btnSave, this.btnCancel });
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserInfoFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "教师信息";
            this.Load += new EventHandler(this.UserInfoFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
