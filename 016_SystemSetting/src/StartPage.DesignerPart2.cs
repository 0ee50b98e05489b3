/*
 * Sets the layout, fonts, list items and shared event handlers for the controls of several hidden,
 * docked settings pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.AccessControl;

namespace SystemSetting
{
    public partial class StartPage : Form
    {

        /// <summary>
        /// Each switch image starts hidden with Tag "false", and every switch, combo box and wired
        /// button shares one handler per event.
        /// </summary>
        void InitializeComponentPart2()
        {
            this.cbOtherOSRegion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOtherOSRegion.FlatStyle = FlatStyle.Flat;
            this.cbOtherOSRegion.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbOtherOSRegion.FormattingEnabled = true;
            this.cbOtherOSRegion.ItemHeight = 21;
            this.cbOtherOSRegion.Items.AddRange(new object[] {
            "受限(默认)",
            "始终(不推荐)"});
            this.cbOtherOSRegion.Location = new Point(0, 0);
            this.cbOtherOSRegion.Name = "cbOtherOSRegion";
            this.cbOtherOSRegion.Size = new Size(89, 29);
            this.cbOtherOSRegion.TabIndex = 3;
            this.cbOtherOSRegion.SelectedIndexChanged += new EventHandler(cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label139.ForeColor = Color.FromArgb(113, 113, 113);
            this.label139.Location = new Point(11, 43);
            this.label139.Name = "label139";
            this.label139.Size = new Size(499, 17);
            this.label139.TabIndex = 35;
            this.label139.Text = "选择与基于显示语言的区域不同时，Microsoft Edge 需要共享基于 OS 的区域格式的级别。";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label140.Location = new Point(11, 12);
            this.label140.Name = "label140";
            this.label140.Size = new Size(149, 19);
            this.label140.TabIndex = 34;
            this.label140.Text = "共享其他操作系统区域";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label142.Location = new Point(53, 748);
            this.label142.Name = "label142";
            this.label142.Size = new Size(203, 26);
            this.label142.TabIndex = 55;
            this.label142.Text = "共享其他 OS 区域格式";
            // 
            // panel62
            // 
            this.panel62.BackColor = Color.White;
            this.panel62.Controls.Add(this.pictureBox75);
            this.panel62.Controls.Add(this.label143);
            this.panel62.Location = new Point(50, 669);
            this.panel62.Name = "panel62";
            this.panel62.Size = new Size(825, 46);
            this.panel62.TabIndex = 54;
            // 
            // pictureBox75
            // 
            this.pictureBox75.Cursor = Cursors.Hand;
            this.pictureBox75.Image = global::SystemSetting.Properties.Resources.ResetSettingArrow;
            this.pictureBox75.Location = new Point(770, 8);
            this.pictureBox75.Name = "pictureBox75";
            this.pictureBox75.Size = new Size(30, 30);
            this.pictureBox75.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox75.TabIndex = 36;
            this.pictureBox75.TabStop = false;
            this.pictureBox75.Tag = "true";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label143.Location = new Point(15, 14);
            this.label143.Name = "label143";
            this.label143.Size = new Size(79, 19);
            this.label143.TabIndex = 34;
            this.label143.Text = "自定义字典";
            // 
            // panel65
            // 
            this.panel65.BackColor = Color.White;
            this.panel65.Controls.Add(this.label144);
            this.panel65.Controls.Add(this.pbSynonymSpellAdvice);
            this.panel65.Controls.Add(this.label146);
            this.panel65.Controls.Add(this.pbUseWriteHelp);
            this.panel65.Location = new Point(50, 329);
            this.panel65.Name = "panel65";
            this.panel65.Size = new Size(825, 189);
            this.panel65.TabIndex = 51;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label144.Location = new Point(11, 155);
            this.label144.Name = "label144";
            this.label144.Size = new Size(149, 19);
            this.label144.TabIndex = 34;
            this.label144.Text = "将同义词用于拼写建议";
            // 
            // pbSynonymSpellAdvice
            // 
            this.pbSynonymSpellAdvice.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbSynonymSpellAdvice.Location = new Point(757, 154);
            this.pbSynonymSpellAdvice.Name = "pbSynonymSpellAdvice";
            this.pbSynonymSpellAdvice.Size = new Size(44, 21);
            this.pbSynonymSpellAdvice.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbSynonymSpellAdvice.TabIndex = 13;
            this.pbSynonymSpellAdvice.TabStop = false;
            this.pbSynonymSpellAdvice.Tag = "false";
            this.pbSynonymSpellAdvice.Visible = false;
            this.pbSynonymSpellAdvice.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbSynonymSpellAdvice.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label146.Location = new Point(11, 13);
            this.label146.Name = "label146";
            this.label146.Size = new Size(93, 19);
            this.label146.TabIndex = 34;
            this.label146.Text = "使用写作帮助";
            // 
            // pbUseWriteHelp
            // 
            this.pbUseWriteHelp.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbUseWriteHelp.Location = new Point(757, 12);
            this.pbUseWriteHelp.Name = "pbUseWriteHelp";
            this.pbUseWriteHelp.Size = new Size(44, 21);
            this.pbUseWriteHelp.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbUseWriteHelp.TabIndex = 13;
            this.pbUseWriteHelp.TabStop = false;
            this.pbUseWriteHelp.Tag = "false";
            this.pbUseWriteHelp.Visible = false;
            this.pbUseWriteHelp.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbUseWriteHelp.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // panel67
            // 
            this.panel67.BackColor = Color.White;
            this.panel67.Controls.Add(this.label150);
            this.panel67.Controls.Add(this.label151);
            this.panel67.Location = new Point(50, 73);
            this.panel67.Name = "panel67";
            this.panel67.Size = new Size(825, 89);
            this.panel67.TabIndex = 48;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label150.ForeColor = Color.FromArgb(113, 113, 113);
            this.label150.Location = new Point(15, 45);
            this.label150.Name = "label150";
            this.label150.Size = new Size(786, 34);
            this.label150.TabIndex = 35;
            this.label150.Text = "网站将以受支持语言列表中的第一种语言进行显示。若要重新排序首选项、提供翻译并以某种语言显示 Microsoft Edge，请选择语言旁的“更多操\r\n作...”。";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label151.Location = new Point(15, 14);
            this.label151.Name = "label151";
            this.label151.Size = new Size(65, 19);
            this.label151.TabIndex = 34;
            this.label151.Text = "首选语言";
            // 
            // panel69
            // 
            this.panel69.BackColor = Color.White;
            this.panel69.Controls.Add(this.label184);
            this.panel69.Controls.Add(this.pictureBox90);
            this.panel69.Location = new Point(50, 162);
            this.panel69.Name = "panel69";
            this.panel69.Size = new Size(825, 46);
            this.panel69.TabIndex = 47;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label184.Location = new Point(14, 13);
            this.label184.Name = "label184";
            this.label184.Size = new Size(93, 19);
            this.label184.TabIndex = 34;
            this.label184.Text = "中文（简体）";
            // 
            // pictureBox90
            // 
            this.pictureBox90.Image = global::SystemSetting.Properties.Resources.MoreIcon;
            this.pictureBox90.Location = new Point(776, 13);
            this.pictureBox90.Name = "pictureBox90";
            this.pictureBox90.Size = new Size(26, 22);
            this.pictureBox90.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox90.TabIndex = 13;
            this.pictureBox90.TabStop = false;
            this.pictureBox90.Tag = "false";
            this.pictureBox90.Visible = false;
            // 
            // panel70
            // 
            this.panel70.BackColor = Color.White;
            this.panel70.Controls.Add(this.label126);
            this.panel70.Controls.Add(this.label185);
            this.panel70.Controls.Add(this.label186);
            this.panel70.Location = new Point(50, 536);
            this.panel70.Name = "panel70";
            this.panel70.Size = new Size(825, 121);
            this.panel70.TabIndex = 34;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label126.Location = new Point(15, 84);
            this.label126.Name = "label126";
            this.label126.Size = new Size(93, 19);
            this.label126.TabIndex = 36;
            this.label126.Text = "中文（简体）";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label185.ForeColor = Color.FromArgb(113, 113, 113);
            this.label185.Location = new Point(11, 43);
            this.label185.Name = "label185";
            this.label185.Size = new Size(308, 17);
            this.label185.TabIndex = 35;
            this.label185.Text = "在此页面顶部添加语言时，编写帮助设置将显示在下面。";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label186.Location = new Point(11, 12);
            this.label186.Name = "label186";
            this.label186.Size = new Size(93, 19);
            this.label186.TabIndex = 34;
            this.label186.Text = "编写协助语言";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label188.Location = new Point(53, 31);
            this.label188.Name = "label188";
            this.label188.Size = new Size(50, 26);
            this.label188.TabIndex = 1;
            this.label188.Text = "语言";
            // 
            // pShareCopyPaste
            // 
            this.pShareCopyPaste.AutoScroll = true;
            this.pShareCopyPaste.BackColor = Color.FromArgb(247, 247, 247);
            this.pShareCopyPaste.Controls.Add(this.linkLabel18);
            this.pShareCopyPaste.Controls.Add(this.label2);
            this.pShareCopyPaste.Controls.Add(this.panel22);
            this.pShareCopyPaste.Controls.Add(this.label59);
            this.pShareCopyPaste.Dock = DockStyle.Fill;
            this.pShareCopyPaste.Location = new Point(0, 0);
            this.pShareCopyPaste.Name = "pShareCopyPaste";
            this.pShareCopyPaste.Size = new Size(1100, 834);
            this.pShareCopyPaste.TabIndex = 38;
            this.pShareCopyPaste.Visible = false;
            // 
            // linkLabel18
            // 
            this.linkLabel18.ActiveLinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel18.LinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel18.Location = new Point(587, 91);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new Size(80, 17);
            this.linkLabel18.TabIndex = 58;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Text = "了解更多信息";
            this.linkLabel18.VisitedLinkColor = Color.FromArgb(46, 136, 205);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(53, 88);
            this.label2.Name = "label2";
            this.label2.Size = new Size(541, 20);
            this.label2.TabIndex = 57;
            this.label2.Text = "某些粘贴目标位置不支持所有粘贴选项，在这种情况下，目标位置将粘贴支持的内容。";
            // 
            // panel22
            // 
            this.panel22.BackColor = Color.White;
            this.panel22.Controls.Add(this.panel9);
            this.panel22.Controls.Add(this.panel8);
            this.panel22.Controls.Add(this.label4);
            this.panel22.Controls.Add(this.label5);
            this.panel22.Controls.Add(this.pbEveryDownloadAskWhatToDo);
            this.panel22.Controls.Add(this.label58);
            this.panel22.Location = new Point(57, 124);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(875, 329);
            this.panel22.TabIndex = 54;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label8);
            this.panel9.Controls.Add(this.label9);
            this.panel9.Controls.Add(this.pictureBox5);
            this.panel9.Cursor = Cursors.Hand;
            this.panel9.Location = new Point(450, 46);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(396, 195);
            this.panel9.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new Point(294, 164);
            this.label8.Name = "label8";
            this.label8.Size = new Size(92, 20);
            this.label8.TabIndex = 59;
            this.label8.Text = "Shift+Ctrl+V";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new Point(10, 12);
            this.label9.Name = "label9";
            this.label9.Size = new Size(37, 20);
            this.label9.TabIndex = 58;
            this.label9.Text = "文本";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::SystemSetting.Properties.Resources.Setting05Share02;
            this.pictureBox5.Location = new Point(5, 70);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(385, 50);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 40;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "false";
            this.pictureBox5.Visible = false;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.pictureBox4);
            this.panel8.Cursor = Cursors.Hand;
            this.panel8.Location = new Point(19, 47);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(405, 193);
            this.panel8.TabIndex = 42;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new Point(339, 163);
            this.label7.Name = "label7";
            this.label7.Size = new Size(51, 20);
            this.label7.TabIndex = 59;
            this.label7.Text = "Ctrl+V";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new Point(10, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 20);
            this.label6.TabIndex = 58;
            this.label6.Text = "链接";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::SystemSetting.Properties.Resources.Setting05Share01;
            this.pictureBox4.Location = new Point(5, 70);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(385, 50);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 40;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "false";
            this.pictureBox4.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.FromArgb(113, 113, 113);
            this.label4.Location = new Point(16, 280);
            this.label4.Name = "label4";
            this.label4.Size = new Size(836, 34);
            this.label4.TabIndex = 41;
            this.label4.Text = "如果在网页中复制链接时使用“链接”格式，则会在后台加载目标页面以获取目标页面的标题。在后台加载目标页面将具有访问服务器页面的效果。但是，对\r\n页面的访问不会显示在浏览历史记录中。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(13, 253);
            this.label5.Name = "label5";
            this.label5.Size = new Size(191, 19);
            this.label5.TabIndex = 40;
            this.label5.Text = "每次下载都询问我该做些什么";
            // 
            // pbEveryDownloadAskWhatToDo
            // 
            this.pbEveryDownloadAskWhatToDo.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbEveryDownloadAskWhatToDo.Location = new Point(800, 251);
            this.pbEveryDownloadAskWhatToDo.Name = "pbEveryDownloadAskWhatToDo";
            this.pbEveryDownloadAskWhatToDo.Size = new Size(44, 21);
            this.pbEveryDownloadAskWhatToDo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbEveryDownloadAskWhatToDo.TabIndex = 39;
            this.pbEveryDownloadAskWhatToDo.TabStop = false;
            this.pbEveryDownloadAskWhatToDo.Tag = "false";
            this.pbEveryDownloadAskWhatToDo.Visible = false;
            this.pbEveryDownloadAskWhatToDo.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbEveryDownloadAskWhatToDo.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new Point(15, 10);
            this.label58.Name = "label58";
            this.label58.Size = new Size(168, 19);
            this.label58.TabIndex = 34;
            this.label58.Text = "URL 复制和粘贴格式默认";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new Point(50, 50);
            this.label59.Name = "label59";
            this.label59.Size = new Size(164, 26);
            this.label59.TabIndex = 50;
            this.label59.Text = "共享、复制和粘贴";
            // 
            // pDefaultWebBrower
            // 
            this.pDefaultWebBrower.AutoScroll = true;
            this.pDefaultWebBrower.BackColor = Color.FromArgb(247, 247, 247);
            this.pDefaultWebBrower.Controls.Add(this.label18);
            this.pDefaultWebBrower.Controls.Add(this.panel7);
            this.pDefaultWebBrower.Controls.Add(this.panel3);
            this.pDefaultWebBrower.Controls.Add(this.panel1);
            this.pDefaultWebBrower.Controls.Add(this.panel23);
            this.pDefaultWebBrower.Controls.Add(this.label88);
            this.pDefaultWebBrower.Dock = DockStyle.Fill;
            this.pDefaultWebBrower.Location = new Point(0, 0);
            this.pDefaultWebBrower.Name = "pDefaultWebBrower";
            this.pDefaultWebBrower.Size = new Size(1100, 834);
            this.pDefaultWebBrower.TabIndex = 36;
            this.pDefaultWebBrower.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new Point(51, 164);
            this.label18.Name = "label18";
            this.label18.Size = new Size(237, 26);
            this.label18.TabIndex = 58;
            this.label18.Text = "Internet Explorer 兼容性";
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.White;
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Location = new Point(55, 289);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(825, 76);
            this.panel7.TabIndex = 57;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.cbAlowReloadWebInIE);
            this.panel10.Location = new Point(714, 12);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(91, 30);
            this.panel10.TabIndex = 37;
            // 
            // cbAlowReloadWebInIE
            // 
            this.cbAlowReloadWebInIE.BackColor = Color.White;
            this.cbAlowReloadWebInIE.Dock = DockStyle.Fill;
            this.cbAlowReloadWebInIE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAlowReloadWebInIE.FlatStyle = FlatStyle.Flat;
            this.cbAlowReloadWebInIE.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbAlowReloadWebInIE.FormattingEnabled = true;
            this.cbAlowReloadWebInIE.ItemHeight = 21;
            this.cbAlowReloadWebInIE.Items.AddRange(new object[] {
            "默认值",
            "允许",
            "不允许"});
            this.cbAlowReloadWebInIE.Location = new Point(0, 0);
            this.cbAlowReloadWebInIE.Name = "cbAlowReloadWebInIE";
            this.cbAlowReloadWebInIE.Size = new Size(89, 29);
            this.cbAlowReloadWebInIE.TabIndex = 3;
            this.cbAlowReloadWebInIE.SelectedIndexChanged += new EventHandler(cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = Color.FromArgb(113, 113, 113);
            this.label15.Location = new Point(15, 45);
            this.label15.Name = "label15";
            this.label15.Size = new Size(758, 17);
            this.label15.TabIndex = 35;
            this.label15.Text = "在 Microsoft Edge 中浏览时，如果某个网站因兼容问题需要使用 Internet Explorer，则可以选择在 Internet Explorer 模式下重新加载网站";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new Point(15, 14);
            this.label16.Name = "label16";
            this.label16.Size = new Size(363, 19);
            this.label16.TabIndex = 34;
            this.label16.Text = "允许在 Internet Explorer 模式下重新加载网站 (IE 模式)";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Location = new Point(55, 365);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(825, 73);
            this.panel3.TabIndex = 56;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = Color.FromArgb(113, 113, 113);
            this.label17.Location = new Point(14, 44);
            this.label17.Name = "label17";
            this.label17.Size = new Size(672, 17);
            this.label17.TabIndex = 57;
            this.label17.Text = "这些页面将从你添加的那天起在 Internet Explorer 模式下打开 30 天. 尚未将任何页面添加到 Internet Explorer 模式列表中.";
            // 
            // button2
            // 
            this.button2.FlatStyle = FlatStyle.Popup;
            this.button2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new Point(747, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(61, 33);
            this.button2.TabIndex = 56;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new Point(11, 13);
            this.label14.Name = "label14";
            this.label14.Size = new Size(188, 19);
            this.label14.TabIndex = 34;
            this.label14.Text = "Internet Explorer 模式页面";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Location = new Point(55, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(825, 76);
            this.panel1.TabIndex = 50;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cbIEWebOpenInEdge);
            this.panel2.Location = new Point(612, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(193, 30);
            this.panel2.TabIndex = 37;
            // 
            // cbIEWebOpenInEdge
            // 
            this.cbIEWebOpenInEdge.BackColor = Color.White;
            this.cbIEWebOpenInEdge.Dock = DockStyle.Fill;
            this.cbIEWebOpenInEdge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbIEWebOpenInEdge.FlatStyle = FlatStyle.Flat;
            this.cbIEWebOpenInEdge.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbIEWebOpenInEdge.FormattingEnabled = true;
            this.cbIEWebOpenInEdge.ItemHeight = 21;
            this.cbIEWebOpenInEdge.Items.AddRange(new object[] {
            "从不",
            "仅不兼容的网站(推荐)"});
            this.cbIEWebOpenInEdge.Location = new Point(0, 0);
            this.cbIEWebOpenInEdge.Name = "cbIEWebOpenInEdge";
            this.cbIEWebOpenInEdge.Size = new Size(191, 29);
            this.cbIEWebOpenInEdge.TabIndex = 3;
            this.cbIEWebOpenInEdge.SelectedIndexChanged += new EventHandler(cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = Color.FromArgb(113, 113, 113);
            this.label12.Location = new Point(15, 45);
            this.label12.Name = "label12";
            this.label12.Size = new Size(440, 17);
            this.label12.TabIndex = 35;
            this.label12.Text = "在 Internet Explorer 中浏览时，你可以选择在 Microsoft Edge 中自动打开网站";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new Point(15, 14);
            this.label13.Name = "label13";
            this.label13.Size = new Size(348, 19);
            this.label13.TabIndex = 34;
            this.label13.Text = "让 Internet Explorer 在 Microsoft Edge 中打开网站";
            // 
            // panel23
            // 
            this.panel23.BackColor = Color.White;
            this.panel23.Controls.Add(this.btnEdgeIsDefaultWebBrower);
            this.panel23.Controls.Add(this.lblDefaultBrower);
            this.panel23.Location = new Point(55, 82);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(825, 50);
            this.panel23.TabIndex = 49;
            // 
            // btnEdgeIsDefaultWebBrower
            // 
            this.btnEdgeIsDefaultWebBrower.FlatStyle = FlatStyle.Popup;
            this.btnEdgeIsDefaultWebBrower.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnEdgeIsDefaultWebBrower.Location = new Point(707, 6);
            this.btnEdgeIsDefaultWebBrower.Name = "btnEdgeIsDefaultWebBrower";
            this.btnEdgeIsDefaultWebBrower.Size = new Size(98, 35);
            this.btnEdgeIsDefaultWebBrower.TabIndex = 35;
            this.btnEdgeIsDefaultWebBrower.Text = "设为默认值";
            this.btnEdgeIsDefaultWebBrower.UseVisualStyleBackColor = true;
            this.btnEdgeIsDefaultWebBrower.Click += new EventHandler(btnMiddleContentButtonClicked_Click);
            // 
            // lblDefaultBrower
            // 
            this.lblDefaultBrower.AutoSize = true;
            this.lblDefaultBrower.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblDefaultBrower.Location = new Point(15, 16);
            this.lblDefaultBrower.Name = "lblDefaultBrower";
            this.lblDefaultBrower.Size = new Size(235, 19);
            this.lblDefaultBrower.TabIndex = 34;
            this.lblDefaultBrower.Text = "将 Microsoft Edge 设为默认浏览器";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label88.Location = new Point(53, 45);
            this.label88.Name = "label88";
            this.label88.Size = new Size(107, 26);
            this.label88.TabIndex = 1;
            this.label88.Text = "默认浏览器";
            // 
            // pEdgeBar
            // 
            this.pEdgeBar.AutoScroll = true;
            this.pEdgeBar.BackColor = Color.FromArgb(247, 247, 247);
            this.pEdgeBar.Controls.Add(this.linkLabel17);
            this.pEdgeBar.Controls.Add(this.linkLabel16);
            this.pEdgeBar.Controls.Add(this.label111);
            this.pEdgeBar.Controls.Add(this.label112);
            this.pEdgeBar.Controls.Add(this.pictureBox34);
            this.pEdgeBar.Controls.Add(this.panel25);
            this.pEdgeBar.Controls.Add(this.panel66);
            this.pEdgeBar.Controls.Add(this.label136);
            this.pEdgeBar.Controls.Add(this.label147);
            this.pEdgeBar.Controls.Add(this.panel76);
            this.pEdgeBar.Dock = DockStyle.Fill;
            this.pEdgeBar.Location = new Point(0, 0);
            this.pEdgeBar.Name = "pEdgeBar";
            this.pEdgeBar.Size = new Size(1100, 834);
            this.pEdgeBar.TabIndex = 33;
            this.pEdgeBar.Visible = false;
            // 
            // linkLabel17
            // 
            this.linkLabel17.ActiveLinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel17.LinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel17.Location = new Point(204, 99);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new Size(114, 17);
            this.linkLabel17.TabIndex = 60;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Text = "Edge 栏的详细信息";
            this.linkLabel17.VisitedLinkColor = Color.FromArgb(46, 136, 205);
            // 
            // linkLabel16
            // 
            this.linkLabel16.ActiveLinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel16.AutoSize = true;
            this.linkLabel16.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel16.LinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel16.Location = new Point(664, 72);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new Size(56, 17);
            this.linkLabel16.TabIndex = 59;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Text = "了解有关";
            this.linkLabel16.VisitedLinkColor = Color.FromArgb(46, 136, 205);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label111.Location = new Point(199, 40);
            this.label111.Name = "label111";
            this.label111.Size = new Size(240, 26);
            this.label111.TabIndex = 58;
            this.label111.Text = "随时获取搜索和个性化新闻";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label112.Location = new Point(203, 71);
            this.label112.Name = "label112";
            this.label112.Size = new Size(468, 20);
            this.label112.TabIndex = 57;
            this.label112.Text = "使用 Web 小组件直接从电脑桌面查看个性化新闻源并搜索你喜爱的网站。";
            // 
            // pictureBox34
            // 
            this.pictureBox34.Cursor = Cursors.Hand;
            this.pictureBox34.Image = global::SystemSetting.Properties.Resources.Setting10Edge01;
            this.pictureBox34.Location = new Point(54, 32);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new Size(124, 85);
            this.pictureBox34.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox34.TabIndex = 56;
            this.pictureBox34.TabStop = false;
            this.pictureBox34.Tag = "true";
            // 
            // panel25
            // 
            this.panel25.BackColor = Color.White;
            this.panel25.Controls.Add(this.button15);
            this.panel25.Controls.Add(this.label110);
            this.panel25.Location = new Point(50, 324);
            this.panel25.Name = "panel25";
            this.panel25.Size = new Size(825, 46);
            this.panel25.TabIndex = 55;
            // 
            // button15
            // 
            this.button15.FlatStyle = FlatStyle.Popup;
            this.button15.Location = new Point(696, 6);
            this.button15.Name = "button15";
            this.button15.Size = new Size(109, 33);
            this.button15.TabIndex = 56;
            this.button15.Text = "个性化设置";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label110.Location = new Point(11, 13);
            this.label110.Name = "label110";
            this.label110.Size = new Size(121, 19);
            this.label110.TabIndex = 34;
            this.label110.Text = "个性化 Edge 栏源";
            // 
            // panel66
            // 
            this.panel66.BackColor = Color.White;
            this.panel66.Controls.Add(this.pictureBox42);
            this.panel66.Controls.Add(this.label132);
            this.panel66.Location = new Point(50, 232);
            this.panel66.Name = "panel66";
            this.panel66.Size = new Size(825, 46);
            this.panel66.TabIndex = 54;
            // 
            // pictureBox42
            // 
            this.pictureBox42.Cursor = Cursors.Hand;
            this.pictureBox42.Image = global::SystemSetting.Properties.Resources.JumpSettingArrow1;
            this.pictureBox42.Location = new Point(776, 11);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new Size(25, 25);
            this.pictureBox42.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox42.TabIndex = 36;
            this.pictureBox42.TabStop = false;
            this.pictureBox42.Tag = "true";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label132.Location = new Point(15, 14);
            this.label132.Name = "label132";
            this.label132.Size = new Size(93, 19);
            this.label132.TabIndex = 34;
            this.label132.Text = "打开 Edge 栏";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label136.Location = new Point(50, 155);
            this.label136.Name = "label136";
            this.label136.Size = new Size(85, 26);
            this.label136.TabIndex = 50;
            this.label136.Text = "Edge 栏";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label147.Location = new Point(54, 196);
            this.label147.Name = "label147";
            this.label147.Size = new Size(604, 20);
            this.label147.TabIndex = 34;
            this.label147.Text = "通过 Edge 栏，无需打开完整的浏览器窗口即可搜索和浏览 Web、查看新闻标题、检查天气等。";
            // 
            // panel76
            // 
            this.panel76.BackColor = Color.White;
            this.panel76.Controls.Add(this.label148);
            this.panel76.Controls.Add(this.pbOpenEdgeBarOnStart);
            this.panel76.Location = new Point(50, 278);
            this.panel76.Name = "panel76";
            this.panel76.Size = new Size(825, 46);
            this.panel76.TabIndex = 47;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label148.Location = new Point(11, 13);
            this.label148.Name = "label148";
            this.label148.Size = new Size(205, 19);
            this.label148.TabIndex = 34;
            this.label148.Text = "计算机启动时自动打开 Edge 栏";
            // 
            // pbOpenEdgeBarOnStart
            // 
            this.pbOpenEdgeBarOnStart.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbOpenEdgeBarOnStart.Location = new Point(757, 12);
            this.pbOpenEdgeBarOnStart.Name = "pbOpenEdgeBarOnStart";
            this.pbOpenEdgeBarOnStart.Size = new Size(44, 21);
            this.pbOpenEdgeBarOnStart.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbOpenEdgeBarOnStart.TabIndex = 13;
            this.pbOpenEdgeBarOnStart.TabStop = false;
            this.pbOpenEdgeBarOnStart.Tag = "false";
            this.pbOpenEdgeBarOnStart.Visible = false;
            this.pbOpenEdgeBarOnStart.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbOpenEdgeBarOnStart.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // pAncillaryFunction
            // 
            this.pAncillaryFunction.AutoScroll = true;
            this.pAncillaryFunction.BackColor = Color.FromArgb(247, 247, 247);
            this.pAncillaryFunction.Controls.Add(this.panel48);
            this.pAncillaryFunction.Controls.Add(this.panel47);
            this.pAncillaryFunction.Controls.Add(this.panel46);
            this.pAncillaryFunction.Controls.Add(this.label205);
            this.pAncillaryFunction.Controls.Add(this.panel45);
            this.pAncillaryFunction.Controls.Add(this.panel44);
            this.pAncillaryFunction.Controls.Add(this.panel43);
            this.pAncillaryFunction.Controls.Add(this.panel42);
            this.pAncillaryFunction.Controls.Add(this.label200);
            this.pAncillaryFunction.Controls.Add(this.panel41);
            this.pAncillaryFunction.Controls.Add(this.panel36);
            this.pAncillaryFunction.Controls.Add(this.panel33);
            this.pAncillaryFunction.Controls.Add(this.panel39);
            this.pAncillaryFunction.Controls.Add(this.label235);
            this.pAncillaryFunction.Dock = DockStyle.Fill;
            this.pAncillaryFunction.Location = new Point(0, 0);
            this.pAncillaryFunction.Name = "pAncillaryFunction";
            this.pAncillaryFunction.Size = new Size(1100, 834);
            this.pAncillaryFunction.TabIndex = 28;
            this.pAncillaryFunction.Visible = false;
            // 
            // panel48
            // 
            this.panel48.BackColor = Color.White;
            this.panel48.Controls.Add(this.pictureBox53);
            this.panel48.Controls.Add(this.label231);
            this.panel48.Location = new Point(62, 907);
            this.panel48.Name = "panel48";
            this.panel48.Size = new Size(825, 46);
            this.panel48.TabIndex = 58;
            // 
            // pictureBox53
            // 
            this.pictureBox53.Cursor = Cursors.Hand;
            this.pictureBox53.Image = global::SystemSetting.Properties.Resources.JumpSettingArrow1;
            this.pictureBox53.Location = new Point(776, 11);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new Size(25, 25);
            this.pictureBox53.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox53.TabIndex = 36;
            this.pictureBox53.TabStop = false;
            this.pictureBox53.Tag = "true";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label231.Location = new Point(15, 14);
            this.label231.Name = "label231";
            this.label231.Size = new Size(235, 19);
            this.label231.TabIndex = 34;
            this.label231.Text = "了解 Microsoft Edge 中的辅助功能";
            // 
            // panel47
            // 
            this.panel47.BackColor = Color.White;
            this.panel47.Controls.Add(this.linkLabel7);
            this.panel47.Controls.Add(this.label206);
            this.panel47.Controls.Add(this.label207);
            this.panel47.Controls.Add(this.pbTextCursorNaviPage);
            this.panel47.Location = new Point(62, 764);
            this.panel47.Name = "panel47";
            this.panel47.Size = new Size(825, 74);
            this.panel47.TabIndex = 57;
            // 
            // linkLabel7
            // 
            this.linkLabel7.ActiveLinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel7.LinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel7.Location = new Point(257, 43);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new Size(80, 17);
            this.linkLabel7.TabIndex = 37;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "了解更多信息";
            this.linkLabel7.VisitedLinkColor = Color.FromArgb(46, 136, 205);
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label206.ForeColor = Color.FromArgb(113, 113, 113);
            this.label206.Location = new Point(11, 43);
            this.label206.Name = "label206";
            this.label206.Size = new Size(253, 17);
            this.label206.TabIndex = 35;
            this.label206.Text = "若要打开或关闭“插入光标”浏览，请按 F7。";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label207.Location = new Point(11, 12);
            this.label207.Name = "label207";
            this.label207.Size = new Size(149, 19);
            this.label207.TabIndex = 34;
            this.label207.Text = "使用文本光标导航页面";
            // 
            // pbTextCursorNaviPage
            // 
            this.pbTextCursorNaviPage.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbTextCursorNaviPage.Location = new Point(757, 17);
            this.pbTextCursorNaviPage.Name = "pbTextCursorNaviPage";
            this.pbTextCursorNaviPage.Size = new Size(44, 21);
            this.pbTextCursorNaviPage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbTextCursorNaviPage.TabIndex = 13;
            this.pbTextCursorNaviPage.TabStop = false;
            this.pbTextCursorNaviPage.Tag = "false";
            this.pbTextCursorNaviPage.Visible = false;
            this.pbTextCursorNaviPage.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbTextCursorNaviPage.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // panel46
            // 
            this.panel46.BackColor = Color.White;
            this.panel46.Controls.Add(this.label203);
            this.panel46.Controls.Add(this.pbOpenDevelopToolF12);
            this.panel46.Location = new Point(62, 848);
            this.panel46.Name = "panel46";
            this.panel46.Size = new Size(825, 46);
            this.panel46.TabIndex = 56;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label203.Location = new Point(11, 13);
            this.label203.Name = "label203";
            this.label203.Size = new Size(197, 19);
            this.label203.TabIndex = 34;
            this.label203.Text = "使用 F12 键打开开发人员工具";
            // 
            // pbOpenDevelopToolF12
            // 
            this.pbOpenDevelopToolF12.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbOpenDevelopToolF12.Location = new Point(757, 12);
            this.pbOpenDevelopToolF12.Name = "pbOpenDevelopToolF12";
            this.pbOpenDevelopToolF12.Size = new Size(44, 21);
            this.pbOpenDevelopToolF12.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbOpenDevelopToolF12.TabIndex = 13;
            this.pbOpenDevelopToolF12.TabStop = false;
            this.pbOpenDevelopToolF12.Tag = "false";
            this.pbOpenDevelopToolF12.Visible = false;
            this.pbOpenDevelopToolF12.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbOpenDevelopToolF12.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label205.Location = new Point(57, 722);
            this.label205.Name = "label205";
            this.label205.Size = new Size(50, 26);
            this.label205.TabIndex = 55;
            this.label205.Text = "键盘";
            // 
            // panel45
            // 
            this.panel45.BackColor = Color.White;
            this.panel45.Controls.Add(this.pictureBox52);
            this.panel45.Controls.Add(this.label204);
            this.panel45.Location = new Point(62, 642);
            this.panel45.Name = "panel45";
            this.panel45.Size = new Size(825, 46);
            this.panel45.TabIndex = 54;
            // 
            // pictureBox52
            // 
            this.pictureBox52.Cursor = Cursors.Hand;
            this.pictureBox52.Image = global::SystemSetting.Properties.Resources.JumpSettingArrow1;
            this.pictureBox52.Location = new Point(776, 11);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new Size(25, 25);
            this.pictureBox52.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox52.TabIndex = 36;
            this.pictureBox52.TabStop = false;
            this.pictureBox52.Tag = "true";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label204.Location = new Point(15, 14);
            this.label204.Name = "label204";
            this.label204.Size = new Size(235, 19);
            this.label204.TabIndex = 34;
            this.label204.Text = "了解 Microsoft Edge 中的辅助功能";
            // 
            // panel44
            // 
            this.panel44.BackColor = Color.White;
            this.panel44.Controls.Add(this.label202);
            this.panel44.Controls.Add(this.pbSelectTextShowTinyMenu);
            this.panel44.Location = new Point(62, 507);
            this.panel44.Name = "panel44";
            this.panel44.Size = new Size(825, 46);
            this.panel44.TabIndex = 53;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label202.Location = new Point(11, 13);
            this.label202.Name = "label202";
            this.label202.Size = new Size(163, 19);
            this.label202.TabIndex = 34;
            this.label202.Text = "选择文本时显示迷你菜单";
            // 
            // pbSelectTextShowTinyMenu
            // 
            this.pbSelectTextShowTinyMenu.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbSelectTextShowTinyMenu.Location = new Point(757, 12);
            this.pbSelectTextShowTinyMenu.Name = "pbSelectTextShowTinyMenu";
            this.pbSelectTextShowTinyMenu.Size = new Size(44, 21);
            this.pbSelectTextShowTinyMenu.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbSelectTextShowTinyMenu.TabIndex = 13;
            this.pbSelectTextShowTinyMenu.TabStop = false;
            this.pbSelectTextShowTinyMenu.Tag = "false";
            this.pbSelectTextShowTinyMenu.Visible = false;
            this.pbSelectTextShowTinyMenu.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbSelectTextShowTinyMenu.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // panel43
            // 
            this.panel43.BackColor = Color.White;
            this.panel43.Controls.Add(this.label201);
            this.panel43.Controls.Add(this.pbCloseWindowAsk);
            this.panel43.Location = new Point(62, 453);
            this.panel43.Name = "panel43";
            this.panel43.Size = new Size(825, 46);
            this.panel43.TabIndex = 52;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label201.Location = new Point(11, 13);
            this.label201.Name = "label201";
            this.label201.Size = new Size(247, 19);
            this.label201.TabIndex = 34;
            this.label201.Text = "在关闭具有多个选项卡的窗口之前询问";
            // 
            // pbCloseWindowAsk
            // 
            this.pbCloseWindowAsk.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbCloseWindowAsk.Location = new Point(757, 12);
            this.pbCloseWindowAsk.Name = "pbCloseWindowAsk";
            this.pbCloseWindowAsk.Size = new Size(44, 21);
            this.pbCloseWindowAsk.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbCloseWindowAsk.TabIndex = 13;
            this.pbCloseWindowAsk.TabStop = false;
            this.pbCloseWindowAsk.Tag = "false";
            this.pbCloseWindowAsk.Visible = false;
            this.pbCloseWindowAsk.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbCloseWindowAsk.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // panel42
            // 
            this.panel42.BackColor = Color.White;
            this.panel42.Controls.Add(this.label199);
            this.panel42.Controls.Add(this.pbScreenReaderExplain);
            this.panel42.Location = new Point(62, 395);
            this.panel42.Name = "panel42";
            this.panel42.Size = new Size(825, 46);
            this.panel42.TabIndex = 51;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label199.Location = new Point(11, 13);
            this.label199.Name = "label199";
            this.label199.Size = new Size(267, 19);
            this.label199.TabIndex = 34;
            this.label199.Text = "从 Microsoft 获取屏幕阅读器的图像说明";
            // 
            // pbScreenReaderExplain
            // 
            this.pbScreenReaderExplain.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbScreenReaderExplain.Location = new Point(757, 12);
            this.pbScreenReaderExplain.Name = "pbScreenReaderExplain";
            this.pbScreenReaderExplain.Size = new Size(44, 21);
            this.pbScreenReaderExplain.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbScreenReaderExplain.TabIndex = 13;
            this.pbScreenReaderExplain.TabStop = false;
            this.pbScreenReaderExplain.Tag = "false";
            this.pbScreenReaderExplain.Visible = false;
            this.pbScreenReaderExplain.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbScreenReaderExplain.Click += new EventHandler(pbMiddleContentSwitch_Click);
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Font = new Font("微软雅黑", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label200.Location = new Point(57, 351);
            this.label200.Name = "label200";
            this.label200.Size = new Size(285, 26);
            this.label200.TabIndex = 50;
            this.label200.Text = "使 Microsoft Edge 更易于使用";
            // 
            // panel41
            // 
            this.panel41.BackColor = Color.White;
            this.panel41.Controls.Add(this.pictureBox18);
            this.panel41.Controls.Add(this.label197);
            this.panel41.Controls.Add(this.label198);
            this.panel41.Location = new Point(62, 251);
            this.panel41.Name = "panel41";
            this.panel41.Size = new Size(825, 76);
            this.panel41.TabIndex = 49;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Cursor = Cursors.Hand;
            this.pictureBox18.Image = global::SystemSetting.Properties.Resources.JumpSettingArrow1;
            this.pictureBox18.Location = new Point(776, 11);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(25, 25);
            this.pictureBox18.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox18.TabIndex = 36;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Tag = "true";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label197.ForeColor = Color.FromArgb(113, 113, 113);
            this.label197.Location = new Point(15, 45);
            this.label197.Name = "label197";
            this.label197.Size = new Size(224, 17);
            this.label197.TabIndex = 35;
            this.label197.Text = "更改支持此设置的网站描述文字显示方式";
            this.label197.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label198.Location = new Point(15, 14);
            this.label198.Name = "label198";
            this.label198.Size = new Size(149, 19);
            this.label198.TabIndex = 34;
            this.label198.Text = "打开字幕的系统首选项";
            // 
            // panel36
            // 
            this.panel36.BackColor = Color.White;
            this.panel36.Controls.Add(this.panel40);
            this.panel36.Controls.Add(this.linkLabel6);
            this.panel36.Controls.Add(this.label194);
            this.panel36.Controls.Add(this.label196);
            this.panel36.Location = new Point(62, 158);
            this.panel36.Name = "panel36";
            this.panel36.Size = new Size(825, 76);
            this.panel36.TabIndex = 48;
            // 
            // panel40
            // 
            this.panel40.BorderStyle = BorderStyle.FixedSingle;
            this.panel40.Controls.Add(this.cbPageZoomPercent);
            this.panel40.Location = new Point(706, 24);
            this.panel40.Name = "panel40";
            this.panel40.Size = new Size(91, 30);
            this.panel40.TabIndex = 37;
            // 
            // cbPageZoomPercent
            // 
            this.cbPageZoomPercent.BackColor = Color.White;
            this.cbPageZoomPercent.Dock = DockStyle.Fill;
            this.cbPageZoomPercent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPageZoomPercent.FlatStyle = FlatStyle.Flat;
            this.cbPageZoomPercent.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbPageZoomPercent.FormattingEnabled = true;
            this.cbPageZoomPercent.ItemHeight = 21;
            this.cbPageZoomPercent.Items.AddRange(new object[] {
            "25%",
            "33%",
            "50%",
            "67%",
            "75%",
            "80%",
            "90%",
            "100%",
            "110%",
            "125%",
            "150%",
            "175%",
            "200%",
            "250%",
            "300%",
            "400%",
            "500%"});
            this.cbPageZoomPercent.Location = new Point(0, 0);
            this.cbPageZoomPercent.Name = "cbPageZoomPercent";
            this.cbPageZoomPercent.Size = new Size(89, 29);
            this.cbPageZoomPercent.TabIndex = 3;
            this.cbPageZoomPercent.SelectedIndexChanged += new EventHandler(cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // linkLabel6
            // 
            this.linkLabel6.ActiveLinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel6.LinkColor = Color.FromArgb(46, 136, 205);
            this.linkLabel6.Location = new Point(370, 45);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new Size(56, 17);
            this.linkLabel6.TabIndex = 36;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "缩放级别";
            this.linkLabel6.VisitedLinkColor = Color.FromArgb(46, 136, 205);
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label194.ForeColor = Color.FromArgb(113, 113, 113);
            this.label194.Location = new Point(15, 45);
            this.label194.Name = "label194";
            this.label194.Size = new Size(360, 17);
            this.label194.TabIndex = 35;
            this.label194.Text = "所有网站的默认缩放级别。若要查看某些网站的缩放级别，请转到 ";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label196.Location = new Point(15, 14);
            this.label196.Name = "label196";
            this.label196.Size = new Size(65, 19);
            this.label196.TabIndex = 34;
            this.label196.Text = "页面缩放";
            // 
            // panel33
            // 
            this.panel33.BackColor = Color.White;
            this.panel33.Controls.Add(this.label195);
            this.panel33.Controls.Add(this.pbHightVisiablityOutline);
            this.panel33.Location = new Point(62, 94);
            this.panel33.Name = "panel33";
            this.panel33.Size = new Size(825, 46);
            this.panel33.TabIndex = 47;
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label195.Location = new Point(11, 13);
            this.label195.Name = "label195";
            this.label195.Size = new Size(275, 19);
            this.label195.TabIndex = 34;
            this.label195.Text = "在页面上的焦点区域周围显示高可见性大纲";
            // 
            // pbHightVisiablityOutline
            // 
            this.pbHightVisiablityOutline.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbHightVisiablityOutline.Location = new Point(757, 12);
            this.pbHightVisiablityOutline.Name = "pbHightVisiablityOutline";
            this.pbHightVisiablityOutline.Size = new Size(44, 21);
            this.pbHightVisiablityOutline.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbHightVisiablityOutline.TabIndex = 13;
            this.pbHightVisiablityOutline.TabStop = false;
            this.pbHightVisiablityOutline.Tag = "false";
            this.pbHightVisiablityOutline.Visible = false;
            this.pbHightVisiablityOutline.VisibleChanged += new EventHandler(pbMiddleContentSwitch_VisibleChanged);
            this.pbHightVisiablityOutline.Click += new EventHandler(pbMiddleContentSwitch_Click);
        }
    }
}
