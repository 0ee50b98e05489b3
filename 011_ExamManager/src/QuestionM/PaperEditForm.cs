/*
 * Hosts a paper-editing control under a toolbar and drives it through saving, exiting and stepping
 * between papers. The caller sets PaperNumber, FormTitle and the control's EditState, then calls
 * Initialize. Previous and next walk ShowPaperList by its 1-based key QuestionLocation. Each step
 * reloads the control and records that entry's PaperUser. CtrlCmd disables the buttons before each
 * save or load and enables them again afterwards; in BKYQCES_EDIT state only the admin or the user
 * named in PaperUser may save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ExamManager.QuestionM
{
    public partial class PaperEditForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        private string _FormTitle;
        private System.ComponentModel.IContainer components;

        public PaperEditForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only: it sets the save button directly, but any later CtrlCmd call recomputes that
        /// button.
        /// </summary>
        public bool CanSaveUse
        {
            set
            {
                this.biSave.Enabled = value;
            }
        }

        /// <summary>
        /// Appended after the paper number in the window text when previous or next moves to
        /// another paper.
        /// </summary>
        public string FormTitle
        {
            get
            {
                return _FormTitle;
            }
            set
            {
                _FormTitle = value;
            }
        }

        /// <summary>
        /// Stored in pNumber and reaches the control only when Initialize runs, so set it before
        /// calling Initialize.
        /// </summary>
        public string PaperNumber
        {
            set
            {
                this.pNumber = value;
            }
        }

        /// <summary>
        /// Called with false before a save or load and with true once that step ends.
        /// </summary>
        private void CtrlCmd(Boolean CanUse)
        {
            this.biExit.Enabled = CanUse;
            this.biSave.Enabled = CanUse;
            this.biNext.Enabled = CanUse;
            this.biPrevious.Enabled = CanUse;

            // This check runs after the blanket setting. So in BKYQCES_EDIT state the save button follows
            // only the admin-or-author test, even when CanUse is false.
            if (this.PaperEDIT.EditState == BriraVia.BriraViaEditState.BKYQCES_EDIT)
            {
                // Passes when the user's ID equals AdminID or their name equals PaperUser with
                // spaces trimmed; PaperUser stays empty until a save or a step sets it.
                if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) || Program._ULSInfo.Name.Equals(PaperUser.Trim()))
                {
                    this.biSave.Enabled = true;
                }
                else
                {
                    this.biSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Pushes the connection string, the current user and pNumber into PaperEDIT before its own
        /// Initialize. Previous and next are shown only in BKYQCES_EDIT state.
        /// </summary>
        public void Initialize()
        {
            this.PaperEDIT.ExamDataConnectionString = Program._Confige.QuesConnString;
            this.PaperEDIT.Creater = Program._ULSInfo.Name;
            this.PaperEDIT.QuestionNumber = this.pNumber;
            this.PaperEDIT.Initialize();


            // EditState is read here, so the caller must set it on PaperEDIT before calling
            // Initialize.
            if (this.PaperEDIT.EditState == BriraVia.BriraViaEditState.BKYQCES_EDIT)
            {
                biPrevious.Visible = true;
                biNext.Visible = true;
            }
            else
            {
                biPrevious.Visible = false;
                biNext.Visible = false;
            }


        }

        private void biExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Author of the shown paper. Each step sets it from that paper's list entry, and each save
        /// sets it to the current user.
        /// </summary>
        private string PaperUser = "";

        private void biSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Recording the current user as PaperUser before CtrlCmd lets the author test
                // match them. In BKYQCES_EDIT state, save stays enabled after their own save.
                PaperUser = Program._ULSInfo.Name;
                CtrlCmd(false);
                this.PaperEDIT.Save();

                CtrlCmd(true);
            }
            catch (Exception ex)
            {
                // After a failed save the buttons are enabled again and the form stays open.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CtrlCmd(true);
            }
        }


        /// <summary>
        /// Paper number that Initialize hands to the control; it stays "0" until PaperNumber or a
        /// step sets it.
        /// </summary>
        private string pNumber = "0";

        private void QuestionEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void QuestionEDIT_FindDNAQuestionEvent(object sender, BriraVia.FindDNAQuestionEventArgs e)
        {
        }

        private void biNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Locations run from 1 to the list count. With 5 entries at location 5, the step
                // stops here with a message and nothing changes.
                if (PaperEDIT.QuestionLocation == PaperEDIT.ShowPaperList.Count)
                {
                    MessageBox.Show("当前是最后一套试卷", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.PaperEDIT.QuestionLocation++;

                CtrlCmd(false);
                this.PaperEDIT.QuestionID = PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperID;
                this.Text = "编辑试卷 - " + PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperNumber + FormTitle;
                this.PaperEDIT.QuestionNumber = PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperNumber;
                this.pNumber = PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperNumber;
                // Initialize pushes pNumber into the control again before LoadQuetion reads the
                // paper chosen by QuestionID.
                this.Initialize();
                this.PaperEDIT.LoadQuetion();
                // Set after loading and before CtrlCmd(true), so the author test checks against
                // the new paper's owner.
                PaperUser = PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperUser;
                CtrlCmd(true);
            }
            catch (Exception ex)
            {
                // Any failure while stepping shows the message and closes the form.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void biPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Key 1 is the lowest location; for example, from 3 the step moves to key 2.
                if (PaperEDIT.QuestionLocation == 1)
                {
                    MessageBox.Show("当前是第一套试卷", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.PaperEDIT.QuestionLocation--;

                CtrlCmd(false);
                this.PaperEDIT.QuestionID = PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperID;
                this.Text = "编辑试卷 - " + PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperNumber + FormTitle;
                this.pNumber = PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperNumber;
                this.Initialize();
                this.PaperEDIT.LoadQuetion();
                PaperUser = PaperEDIT.ShowPaperList[PaperEDIT.QuestionLocation].PaperUser;
                CtrlCmd(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
    }
}
