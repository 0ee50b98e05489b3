using System;
using System.Windows.Forms;

namespace win7displaysetting
{
    /// <summary>
    /// "自定义 DPI 设置": the custom scaling percentage and the Windows XP style scaling, taken
    /// into ProgValue on OK.
    /// </summary>
    public partial class CustomDPISetting : Form
    {
        public CustomDPISetting()
        {
            InitializeComponent();
        }

        private void CustomDPISetting_Load(object sender, EventArgs e)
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
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
