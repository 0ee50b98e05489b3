using System;
using System.Windows.Forms;

namespace SystemSetting
{
    /// <summary>
    /// "高级键盘设置" page, opened from the keyboard icon of the language section. The combo and
    /// the check boxes are recorded into the ProgValue entries of their names; the main window
    /// writes the file.
    /// </summary>
    public partial class LanguageKeyboard : Form
    {
        private PictureBox currentPB;
        private ComboBox currentCB;
        private Boolean switchStatus;

        public LanguageKeyboard()
        {
            InitializeComponent();
        }

        private void LanguageKeyboard_Load(object sender, EventArgs e)
        {
            ProgValue.SetCtrlValue(this.pMiddleContent);
        }

        private void pbReturn_Click(object sender, EventArgs e)
        {
            // The main window shows itself again on OK.
            this.DialogResult = DialogResult.OK;
        }

        private void pbReturn_MouseHover(object sender, EventArgs e)
        {
            pbReturn.Image = Properties.Resources.returnhover;
        }

        private void pbReturn_MouseLeave(object sender, EventArgs e)
        {
            pbReturn.Image = Properties.Resources.Return;
        }

        private void cbMiddleContentComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentCB = (ComboBox)sender;
            if (currentCB.SelectedIndex == -1)
            {
                return;
            }

            ProgValue.SetStaticComboBoxValue(currentCB);
        }

        private void pbMiddleContentCheckedUnChecked_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            currentPB.Image = !switchStatus ? Properties.Resources.CheckBoxChecked_Blue : Properties.Resources.CheckBoxUnChecked;

            ProgValue.SetStaticCheckBoxValue(currentPB);
        }

        private void pbPictureBoxCheckBox_VisibleChanged(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Image = switchStatus ? Properties.Resources.CheckBoxChecked_Blue : Properties.Resources.CheckBoxUnChecked;
        }
    }
}
