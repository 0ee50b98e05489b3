using System;
using System.Windows.Forms;

namespace SystemSetting
{
    /// <summary>
    /// "更改数据格式" page, opened from the region section. Each combo is recorded into the
    /// ProgValue entry of its name; the main window writes the file.
    /// </summary>
    public partial class DataFormat : Form
    {
        private ComboBox currentCB;

        public DataFormat()
        {
            InitializeComponent();
        }

        private void DataFormat_Load(object sender, EventArgs e)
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
    }
}
