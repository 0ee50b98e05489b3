/*
 * Edits one exam plan's settings in a modal dialog of eight tab pages, each backed by a settings
 * control. Callers set PlanCreateModify, SolutionDT and SolutionID, which are handed on to the
 * plan-info control. OK runs validation over five of the pages in a fixed order. The first page
 * that fails is brought to the front and the dialog stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ExamAttribute;

namespace ExamManager.PlanM
{
    public partial class PlanConfigeForm : DevComponents.DotNetBar.OfficeForm
    {
        public PlanConfigeForm()
        {
            InitializeComponent();
        }

        private string sPlanCreateModify = "";
        public string PlanCreateModify
        {
            set
            {
                // Stored upper-cased before being passed on, so the plan-info control never sees
                // mixed case; a null value throws here.
                sPlanCreateModify = value.ToUpper();
                psBaseInfo.PlanCreateModify = sPlanCreateModify;

            }
        }
        private System.Data.DataTable solDT = null;

        /// <summary>
        /// 试卷方案DataTable
        /// </summary>
        public System.Data.DataTable SolutionDT
        {
            set
            {
                solDT = value;
                psBaseInfo.SolutionDT = solDT;
            }
        }
        /// <summary>
        /// 试卷ID
        /// </summary>
        private string solID;

        /// <summary>
        /// 试卷ID
        /// </summary>
        public string SolutionID
        {
            set
            {
                solID = value;
                psBaseInfo.SolutionID = solID;
            }
        }

        private bool CheckInfo()
        {
            // Pages are checked in tab order, so the user is sent to the earliest failing page.
            if (!psBaseInfo.CheckInfo())
            {
                SolutionsuperTab.SelectedTab = this.superTabSolutionInfo;
                return false;
            }

            if (!psBaseAttribute.CheckInfo())
            {
                SolutionsuperTab.SelectedTab = this.superTabFoundation;
                return false;
            }

            // The login check depends on the plan mode from the plan-info page, which has already
            // passed its own check.
            if (!psLoginAttribute.CheckInfo(psBaseInfo.PlanMode))
            {
                SolutionsuperTab.SelectedTab = this.superTabLogin;
                return false;
            }

            // The answer-sheet check is given the exam time from the basic-settings page, which
            // has already been validated.
            if (!psAnswerAttribute.CheckInfo(psBaseAttribute.ExamTime))
            {
                SolutionsuperTab.SelectedTab = this.superTabAnswerSheet;
                return false;
            }

            if (!psSubmitAttribute.CheckInfo())
            {
                SolutionsuperTab.SelectedTab = this.superTabSubmit;
                return false;
            }
            return true;
        }

        #region 方案属性

        public PlanBaseInfo psBaseInfo;
        public PlanBaseAttribute psBaseAttribute;
        public PlanDrawoffAttribute psDrawoffAttribute;
        public PlanNetAttribute psNetAttribute;
        public PlanSafetyAttribute psSafetyAttribute;
        public PlanStudentLoginAttribute psLoginAttribute;
        public PlanAnswerSheet psAnswerAttribute;
        public PlanSubmitAttribute psSubmitAttribute;
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckInfo())
            {
                // Only a fully valid form sets OK, which closes the modal dialog; on failure the
                // form stays open.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void SolutionsuperTab_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // On every tab switch, the login page's exam time is copied from the basic-settings
            // page so the two stay in step.
            psLoginAttribute.ExamTime = psBaseAttribute.ExamTime;
        }
    }
}
