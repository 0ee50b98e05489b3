/*
 * Lets a user pick exam or homework plans, give each a percentage share, and store that list,
 * together with three certificate thresholds, as XML against the plan set through SolutionID.
 * Choosing a mode in cboStyle refills cboSolution from the database. Which query runs depends on
 * the logged-in user's rank and group. FillSolution keeps three dictionaries in step with the
 * combo: index to ID, index to Num, and ID to name. Each list-view row carries its plan Guid in
 * Tag. The Shown handler reloads the saved rows, add and delete edit them, and Save writes them
 * out.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ExamManager.MonitorM
{
    public partial class SolutionScoreMergeFrm : DevComponents.DotNetBar.OfficeForm
    {
        #region 构造函数
        public SolutionScoreMergeFrm()
        {
            InitializeComponent();

            // The drop-down may grow as tall as the primary screen's working area, so long plan
            // lists need little scrolling.
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            this.cboSolution.DropDownHeight = rect.Height;
            // InitializeComponent has already wired SelectedIndexChanged, so this assignment runs
            // FillSolutionName and fills cboSolution before the form is shown.
            this.cboStyle.SelectedIndex = 0; // 考试方案
        }
        #endregion

        #region 属性
        /// <summary>
        /// Write-only. It must be set before the form is shown, because the Shown handler loads
        /// rows for this ID and Save stores the XML under it.
        /// </summary>
        public System.Guid SolutionID
        {
            set
            {
                _SolutionID = value;
            }
        }
        #endregion

        #region  方法

        /// <summary>
        /// 得到方案名称
        /// </summary>
        private void FillSolutionName()
        {
            // The combo and all three maps are cleared before querying. If the query returns no
            // rows, FillSolution is not called and the plan combo stays empty.
            m_SolutionID = new Dictionary<int, Guid>();
            m_SolutionID.Clear();
            m_SolutionNum = new Dictionary<int, int>();
            m_SolutionNum.Clear();
            this.cboSolution.Items.Clear();
            m_SolutionName.Clear();

            // This local instance hides the field sm for the rest of this method only.
            Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
            DataTable dt = new DataTable();
            // The first argument of each query is 1 in exam mode (SelectedIndex 0) and 2 in
            // homework mode (SelectedIndex 1). The user's rank decides whether the query covers
            // all plans, the group's plans, or the group's plans filtered by user name.
            if ((Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1
                && Program._ULSInfo.GroupID.Equals(Guid.Empty)) || Program._ULSInfo.Rank == 4)
            {
                if (this.cboStyle.SelectedIndex == 0)
                {
                    dt = sm.GetAllSolutionIDName(1, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
                else if (this.cboStyle.SelectedIndex == 1)
                {
                    dt = sm.GetAllSolutionIDName(2, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                if (this.cboStyle.SelectedIndex == 0)
                {
                    dt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 1, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
                if (this.cboStyle.SelectedIndex == 1)
                {
                    dt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 2, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                if (this.cboStyle.SelectedIndex == 0)
                {
                    dt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 1, Program._ULSInfo.Name, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
                if (this.cboStyle.SelectedIndex == 1)
                {
                    dt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 2, Program._ULSInfo.Name, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
            }
            else if (Program._ULSInfo.GroupID.Equals(TeacherManager.UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4)
            {
                if (this.cboStyle.SelectedIndex == 0)
                {
                    dt = sm.GetAllSolutionIDName(1, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
                if (this.cboStyle.SelectedIndex == 1)
                {
                    dt = sm.GetAllSolutionIDName(2, false);
                    if (dt.Rows.Count > 0)
                    {
                        FillSolution(dt);
                    }
                }
            }
            // If no rank branch matched, dt is still the empty table created above.
            dt.Dispose();

        }

        /// <summary>
        /// The index returned by Items.Add is the key in m_SolutionID and m_SolutionNum. This keeps
        /// a later SelectedIndex lookup valid as long as nothing but this method adds combo items.
        /// Row 1 gets WhiteSmoke, row 2 gets RGB 240, row 3 gets WhiteSmoke again, and so on.
        /// </summary>
        private void FillSolution(DataTable sDt)
        {
            DevComponents.Editors.ComboItem _item = null;

            int i = 0;
            this.m_SolutionID.Clear();
            this.m_SolutionNum.Clear();
            this.cboSolution.Items.Clear();
            this.m_SolutionName.Clear();
            foreach (DataRow dr in sDt.Rows)
            {
                i++;
                _item = new DevComponents.Editors.ComboItem();
                if (i % 2 == 0)
                {
                    _item.BackColor = Color.FromArgb(240, 240, 240);
                }
                else
                {
                    _item.BackColor = Color.WhiteSmoke;
                }

                _item.Text = dr["SOLUTIONNAME"].ToString();
                int k = this.cboSolution.Items.Add(_item);
                // Each row needs an ID that parses as a Guid. A repeated ID makes the Add into
                // m_SolutionName throw.
                this.m_SolutionID.Add(k, new Guid(dr["ID"].ToString()));
                // Num must parse as an int, otherwise int.Parse throws.
                int num = int.Parse(dr["Num"].ToString());
                this.m_SolutionNum.Add(k, num);
                this.m_SolutionName.Add(new Guid(dr["ID"].ToString()), dr["SOLUTIONNAME"].ToString());
            }
        }
        #endregion

        #region 控件事件
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The resulting shape is Merge holding one solution element per list row, in list
            // order, followed by one Work element. With an empty list, only the Work element is
            // written.
            string strXml = "<Merge></Merge>";

            System.Xml.XmlDocument xmlDom = new System.Xml.XmlDocument();
            xmlDom.LoadXml(strXml);
            System.Xml.XmlNode rootNode = xmlDom.SelectSingleNode("Merge");

            System.Xml.XmlNode xmlNode = null;
            System.Xml.XmlAttribute xmlAttr;
            foreach (ListViewItem li in this.lvExamList.Items)
            {
                xmlNode = xmlDom.CreateNode(System.Xml.XmlNodeType.Element, "solution", null);

                xmlAttr = xmlDom.CreateAttribute("mode");
                xmlAttr.Value = li.Text;
                xmlNode.Attributes.Append(xmlAttr);
                xmlAttr = xmlDom.CreateAttribute("ID");
                xmlAttr.Value = li.Tag.ToString();
                xmlNode.Attributes.Append(xmlAttr);
                xmlAttr = xmlDom.CreateAttribute("name");
                xmlAttr.Value = li.SubItems[1].Text;
                xmlNode.Attributes.Append(xmlAttr);
                xmlAttr = xmlDom.CreateAttribute("scale");
                // The text keeps its percent sign, for example "20.00%", because it is copied
                // straight from the list column.
                xmlAttr.Value = li.SubItems[2].Text;
                xmlNode.Attributes.Append(xmlAttr);

                xmlDom.SelectSingleNode("Merge").AppendChild(xmlNode);
            }

            // 保存设置的
            xmlNode = xmlDom.CreateNode(System.Xml.XmlNodeType.Element, "Work", null);

            xmlAttr = xmlDom.CreateAttribute("ExamCertificate");
            xmlAttr.Value = this.cbExamCertificate.Checked.ToString();
            xmlNode.Attributes.Append(xmlAttr);
            xmlAttr = xmlDom.CreateAttribute("WorkCount");
            xmlAttr.Value = this.iiWorkCount.Value.ToString();
            xmlNode.Attributes.Append(xmlAttr);
            xmlAttr = xmlDom.CreateAttribute("WorkDoneTimes");
            xmlAttr.Value = this.iiWorkDoneTimes.Value.ToString();
            xmlNode.Attributes.Append(xmlAttr);
            xmlAttr = xmlDom.CreateAttribute("WorkScore");
            xmlAttr.Value = this.iiWorkScore.Value.ToString();
            xmlNode.Attributes.Append(xmlAttr);

            xmlDom.SelectSingleNode("Merge").AppendChild(xmlNode);


            // Saving replaces whatever option text the plan had with this XML. The message box
            // appears only if the call returns normally.
            this.sm.SaveScoreMergeOption(this._SolutionID, xmlDom.OuterXml);

            MessageBox.Show("保存成功！");
        }

        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillSolutionName();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing.
            if (this.cboSolution.SelectedIndex > -1)
            {
                Guid solutionID = this.m_SolutionID[this.cboSolution.SelectedIndex];

                string _name = "";
                if (this.m_SolutionName.ContainsKey(solutionID))
                {
                    this.m_SolutionName.TryGetValue(solutionID, out _name);
                }
                // The share is always written with two decimals. For example, an input of 20
                // becomes "20.00" and is shown as "20.00%".
                string ratio = this.doubleInput1.Value.ToString("0.00");
                // The first row is added without checks. Later rows need a non-empty name and an
                // ID not already present in any row's Tag. The comparison is on Guid text,
                // ignoring case.
                if (this.lvExamList.Items.Count > 0)
                {
                    // The plan is skipped when a row with the same plan ID is already in the list.
                    if (!string.IsNullOrEmpty(_name) && !this.lvExamList.Items.Cast<ListViewItem>().Any(li => li.Tag != null && string.Equals(li.Tag.ToString(), solutionID.ToString(), StringComparison.OrdinalIgnoreCase)))
                    {
                        ListViewItem _Item = new ListViewItem();

                        // The mode label comes from cboStyle at the moment of adding. Rows of both
                        // modes can therefore sit in the same list.
                        _Item.Text = this.cboStyle.SelectedIndex == 0 ? "考试" : "作业";
                        _Item.Tag = solutionID;
                        _Item.SubItems.Add(_name);
                        _Item.SubItems.Add(ratio + "%");

                        this.lvExamList.Items.Add(_Item);
                    }
                }
                else
                {
                    ListViewItem _Item = new ListViewItem();

                    _Item.Text = this.cboStyle.SelectedIndex == 0 ? "考试" : "作业";
                    _Item.Tag = solutionID;
                    _Item.SubItems.Add(_name);
                    _Item.SubItems.Add(ratio + "%");

                    this.lvExamList.Items.Add(_Item);
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SolutionScoreMergeFrm_Shown(object sender, EventArgs e)
        {

            ListViewItem _Item = null;
            System.Collections.Generic.List<Session.MergeSolution> ls = new System.Collections.Generic.List<Session.MergeSolution>();
            // GetScoreMergeOption fills ls through ref. Each entry becomes a row laid out like the
            // rows btnAdd builds: mode, name, share.
            this.sm.GetScoreMergeOption(this._SolutionID, ref ls);

            foreach (Session.MergeSolution ms in ls)
            {
                _Item = new ListViewItem();
                _Item.Text = ms.mode;
                _Item.Tag = ms.ID;
                _Item.SubItems.Add(ms.Name);
                // Here the share text is ms.scale's own ToString followed by "%". It is not
                // reformatted to two decimals, so reloaded rows may look different from newly
                // added ones.
                _Item.SubItems.Add(ms.scale.ToString() + "%");

                this.lvExamList.Items.Add(_Item);
            }
        }

        /// <summary>
        /// Every selected row is removed. Nothing is written to the database until Save is clicked.
        /// </summary>
        private void tsmiDel_Click(object sender, EventArgs e)
        {
            if (this.lvExamList.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.lvExamList.SelectedItems)
                {
                    this.lvExamList.Items.Remove(item);
                }
            }
        }
        #endregion
    }
}
