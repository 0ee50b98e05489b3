/*
 * Event handlers for the StartPage form: picture boxes act as checkboxes and switches whose on/off
 * state is read from their Tag when they become visible, menu and settings buttons toggle panel
 * visibility, and closing the form calls MSEdgeSaveXML.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SystemSetting.Properties;

namespace SystemSetting
{
    public partial class StartPage : Form
    {
        private void pbPictureBoxCheckBox_VisibleChanged(object sender, EventArgs e) // 勾选框
        {
            // Tag must hold "True" or "False" (any case) for bool.Parse; currentPB and
            // switchStatus are shared fields overwritten on every call.
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Image = switchStatus ? Resources.CheckBoxChecked_Blue : Resources.CheckBoxUnChecked;
        }        
        private void pbMiddleContentSwitch_VisibleChanged(object sender, EventArgs e) // 中间内容区开关，修改地址栏前缀名
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Image = switchStatus ? Resources.SwitchButtonOpen : Resources.SwitchButtonClose;
            // The paired label is found by name, e.g. pbProxy becomes lblProxy; every "pb" in the
            // name is replaced, and nested children of pMiddleContent are searched.
            string str = currentPB.Name.Replace("pb", "lbl");
            controlBoxArr = pMiddleContent.Controls.Find(str, true);
            // If no label matches, only the image changes.
            if (controlBoxArr.Length != 0)
                ((Label)controlBoxArr[0]).Text = switchStatus ? "开" : "关";
        }
        private void llChangeDataFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }        
        private void pbKeyboard_Click(object sender, EventArgs e)
        {
        }
        private void TimeLanguage_FormClosing(object sender, FormClosingEventArgs e) /*于窗体关闭事件中*/
        {
            // Saving runs on every close.
            MSEdgeSaveXML();
        }
        private void pbLeftIcon_MouseHover(object sender, EventArgs e)
        {
        }
        private void pbLeftIcon_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pbMenu_Click(object sender, EventArgs e) // 主菜单按钮
        {
            pMenuList.Visible = !pMenuList.Visible;
        }
        private void pbSetting_Click(object sender, EventArgs e) // 启动系统配置项
        {
            // Both panels flip independently, so they match only if they start with the same
            // visibility.
            pSettingTab.Visible = !pSettingTab.Visible;
            // The address text comes from the Tag whether the tab is being shown or hidden.
            tbAddress.Text = pSettingTab.Tag.ToString(); // 地址栏显示功能
            pSetting.Visible = !pSetting.Visible; // 设置 pSetting
        }        

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, before the base form disposes
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
