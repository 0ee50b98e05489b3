/*
 * Hosts a question-editing control under a toolbar and drives it through saving, exiting and
 * stepping between questions. The caller sets QuestionNumber, FormTitle and the control's
 * EditState, then calls Initialize. Previous and next walk ShowQuestionList by its 1-based key
 * QuestionLocation. Each step clears the control, reloads it and records that entry's
 * QuestionUser. CtrlCmd disables the buttons before each save or load and enables them again
 * afterwards; in BKYQCES_EDIT state only the admin or the user named in QuestionUser may save.
 */
using System;
using System.Windows.Forms;

namespace ExamManager.QuestionM
{
    public partial class QuestionEditForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        private string _FormTitle;

        public QuestionEditForm()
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
        /// Appended after the question number in the window text when previous or next moves to
        /// another question.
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
        /// Stored in qNumber and reaches the control only when Initialize runs, so set it before
        /// calling Initialize.
        /// </summary>
        public string QuestionNumber
        {
            set
            {
                this.qNumber = value;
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
            if (this.QuestionEDIT.EditState == BriraVia.BriraViaEditState.BKYQCES_EDIT)
            {
                // Passes when the user's ID equals AdminID or their name equals QuestionUser with
                // spaces trimmed; QuestionUser stays empty until a save or a step sets it.
                if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) || Program._ULSInfo.Name.Equals(QuestionUser.Trim()))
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
        /// Pushes the connection string, the current user and qNumber into QuestionEDIT before its
        /// own Initialize. Previous and next are shown only in BKYQCES_EDIT state.
        /// </summary>
        public void Initialize()
        {
            this.QuestionEDIT.ExamDataConnectionString = Program._Confige.QuesConnString;
            this.QuestionEDIT.Creater = Program._ULSInfo.Name;
            this.QuestionEDIT.QuestionNumber = this.qNumber;
            this.QuestionEDIT.Initialize();


            // EditState is read here, so the caller must set it on QuestionEDIT before calling
            // Initialize.
            if (this.QuestionEDIT.EditState == BriraVia.BriraViaEditState.BKYQCES_EDIT)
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
        /// Author of the shown question. Each step sets it from that question's list entry, and
        /// each save sets it to the current user.
        /// </summary>
        private string QuestionUser = "";

        private void biSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Recording the current user as QuestionUser before CtrlCmd lets the author test
                // match them. In BKYQCES_EDIT state, save stays enabled after their own save.
                QuestionUser = Program._ULSInfo.Name;
                CtrlCmd(false);
                this.QuestionEDIT.Save();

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
        /// Question number that Initialize hands to the control; it stays "0" until QuestionNumber
        /// or a step sets it.
        /// </summary>
        private string qNumber = "0";

        private void QuestionEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Runs on every close, including the close that follows a failed step.
            QuestionEDIT.ClearObject();
        }

        private void QuestionEDIT_FindDNAQuestionEvent(object sender, BriraVia.FindDNAQuestionEventArgs e)
        {
        }

        private void biNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Locations run from 1 to the list count. With 8 entries at location 8, the step
                // stops here with a message and nothing changes.
                if (QuestionEDIT.QuestionLocation == QuestionEDIT.ShowQuestionList.Count)
                {
                    MessageBox.Show("当前是最后一道试题", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.QuestionEDIT.QuestionLocation++;

                CtrlCmd(false);
                // The control is cleared before the new QuestionID and number are set and loaded.
                this.QuestionEDIT.ClearObject();
                this.QuestionEDIT.QuestionID = QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionID;
                this.Text = "编辑试题 - " + QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionNumber + FormTitle;
                this.qNumber = QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionNumber;
                // Initialize pushes qNumber into the control again before LoadQuetion reads the
                // question chosen by QuestionID.
                this.Initialize();
                this.QuestionEDIT.LoadQuetion();
                // Set after loading and before CtrlCmd(true), so the author test checks against
                // the new question's owner.
                QuestionUser = QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionUser;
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
                if (QuestionEDIT.QuestionLocation == 1)
                {
                    MessageBox.Show("当前是第一道试题", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.QuestionEDIT.QuestionLocation--;

                CtrlCmd(false);
                this.QuestionEDIT.ClearObject();
                this.QuestionEDIT.QuestionID = QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionID;
                this.Text = "编辑试题 - " + QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionNumber + FormTitle;
                this.qNumber = QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionNumber;
                this.Initialize();
                this.QuestionEDIT.LoadQuetion();
                QuestionUser = QuestionEDIT.ShowQuestionList[QuestionEDIT.QuestionLocation].QuestionUser;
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
