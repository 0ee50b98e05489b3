/*
 * ProgValue.SetCtrlValue fills the controls when the form loads, and ProgValue.SetStaticValue
 * reads them back. Apply stores the values without closing the form. OK stores them and then sets
 * DialogResult, which closes the form when it was shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace win7displaysetting
{
    /// <summary>
    /// "屏幕分辨率": resolution, orientation and the monitor settings, taken into ProgValue on
    /// OK or Apply.
    /// </summary>
    public partial class ScreenWidthHeightForm : Form
    {
        public ScreenWidthHeightForm()
        {
            InitializeComponent();
        }

        private void ScreenWidthHeightForm_Load(object sender, EventArgs e)
        {
            ProgValue.SetCtrlValue(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ProgValue.SetStaticValue(this);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is stored here, but values already taken in by Apply stay in ProgValue.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ProgValue.SetStaticValue(this);
        }
    }
}
