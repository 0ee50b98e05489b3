/*
 * Handles the display-settings window's events. The three text-size radio buttons share one
 * handler that swaps the preview image, shows or hides the notice picture and enables Apply. Load
 * and Apply each pass the whole form to ProgValue. The side links open modal dialogs, start the
 * magnifier or close the window.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace win7displaysetting
{
    public partial class DisplayForm : Form
    {
        public DisplayForm()
        {
            InitializeComponent();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScreenWidthHeightForm screenWidthHeightForm = new ScreenWidthHeightForm();
            screenWidthHeightForm.ShowDialog();
        }

        /// <summary>
        /// Opens the same modal resolution dialog as the other link; ShowDialog blocks until it
        /// closes.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ScreenWidthHeightForm screenWidthHeightForm = new ScreenWidthHeightForm();
            screenWidthHeightForm.ShowDialog();
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            //设置系统的 DPI 缩放比例
            ProgValue.SetStaticValue(this);
            // Apply stays disabled until a radio button changes again.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Reads which button is checked instead of using sender, so it gives the same result
        /// whichever of the three buttons raised the event.
        /// </summary>
        private void rbDPI100_CheckedChanged(object sender, EventArgs e)
        {
            if(this.rbDPI100.Checked)
            {
                picNotice.Visible = false;
                this.picbPreview.Image = Properties.Resources.DPI100;
            }
            else if(this.rbDPI125.Checked)
            {
                this.picbPreview.Image = Properties.Resources.DPI125;
                picNotice.Visible = true;
            }
            else if(this.rbDPI150.Checked)
            {
                this.picbPreview.Image = Properties.Resources.DPI150;
                picNotice.Visible = true;
            }
            else
            {
                // Reached only when no button is checked; it falls back to the 100% preview.
                picNotice.Visible = false;
                this.picbPreview.Image = Properties.Resources.DPI100;
            }

            // Any change enables Apply, even returning to 100%.
            btnApply.Enabled = true;
        }

        private void DisplayForm_Load(object sender, EventArgs e)
        {
            //设置当前 系统 DPI 状态
            ProgValue.SetCtrlValue(this);
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This link only closes the form.
            this.Close();
        }

        private void lblMagnify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the magnifier only if it exists at this fixed path; otherwise the click does
            // nothing.
            if (System.IO.File.Exists(@"C:\Windows\System32\Magnify.exe"))
            {
                System.Diagnostics.Process.Start(@"C:\Windows\System32\Magnify.exe");
            }
        }

        private void llblSetCustomDPI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CustomDPISetting customDPISetting = new CustomDPISetting();
            customDPISetting.ShowDialog();
        }
    }
}
