/*
 * A DotNetBar form that builds a label, a caption, a button and a picture box in
 * InitializeComponent and wires its Load, KeyDown and button Click events to handlers on this
 * class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;

namespace ExamClient.SafeControl
{
    public class USBNotice : DevComponents.DotNetBar.OfficeForm
    {
        #region 属性、变量、私有过程、私有函数

        #region 变量
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.StyleManager styleManager2;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.PictureBox pictureBoxAlert;
        #endregion

        #endregion

        #region 事件

        #region x_load

        public USBNotice()
        {
            InitializeComponent();
        }

        private void USBNotice_Load(object sender, EventArgs e)
        {
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
        }

        private void UsbNotice_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
        #endregion

        #region Dispose( 清理资源 )

        /// <summary>
        /// Disposes the designer container, which owns the style manager, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent( 组件初始化代码 )

        /// <summary>
        /// Layout stays suspended while the four controls are created and added, so no layout pass
        /// runs for each one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.styleManager2 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.pictureBoxAlert = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Name = "label7";
            // 
            // buttonX4
            // 
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // labelX16
            // 
            this.labelX16.Name = "labelX16";
            // 
            // pictureBoxAlert
            // 
            this.pictureBoxAlert.Name = "pictureBoxAlert";
            this.pictureBoxAlert.TabStop = false;
            // 
            // USBNotice
            // 
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.pictureBoxAlert);
            this.Name = "USBNotice";
            this.Load += new System.EventHandler(this.USBNotice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UsbNotice_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
    }

}
