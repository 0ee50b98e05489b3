/*
 * Shows release notes in a read-only text box, read at load from UPDATEINFO.xml in the process's
 * current working directory. The root CONTENT element's TITLE is written first. Then, for each
 * child of UPDATE, its TITLE is written, followed by its LIST entries numbered from 1 and indented
 * by four and eight spaces through space.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using TeacherManager;

namespace ExamManager.SystemConfige
{
    public class UpdateInfo : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox rtbAbout;

        public UpdateInfo()
        {
            InitializeComponent();
        }

        private void UpdateInfo_Load(object sender, EventArgs e)
        {
            // Without the file the box stays empty. A missing CONTENT, UPDATE or TITLE element
            // makes SelectSingleNode return null, and the load throws.
            if (File.Exists(System.Environment.CurrentDirectory + "\\UPDATEINFO.xml"))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Environment.CurrentDirectory + "\\UPDATEINFO.xml");

                XmlNode nodeContent = doc.SelectSingleNode("CONTENT");
                rtbAbout.Text += space(4) + nodeContent.SelectSingleNode("TITLE").InnerText + "\r\n";

                foreach (XmlNode nodeUpdate in nodeContent.SelectSingleNode("UPDATE").ChildNodes)
                {
                    // Numbering restarts for each update entry, so two LIST elements give "1) ..."
                    // and "2) ..." under that entry's title.
                    int i = 1;
                    rtbAbout.Text += space(4) + nodeUpdate.SelectSingleNode("TITLE").InnerText + "\r\n";
                    foreach (XmlNode nodeList in nodeUpdate.SelectNodes("LIST"))
                    {

                        rtbAbout.Text += space(8) + i + ") " + nodeList.InnerText + "\r\n";
                        i++;
                    }
                }
            }
        }

        private string space(int num)
        {
            return new string(' ', num);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateInfo));
            this.rtbAbout = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtbAbout
            // 
            this.rtbAbout.BackColor = System.Drawing.Color.White;
            this.rtbAbout.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAbout.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbAbout.ForeColor = System.Drawing.Color.Black;
            this.rtbAbout.Location = new System.Drawing.Point(0, 0);
            this.rtbAbout.MaxLength = 9999;
            this.rtbAbout.Name = "rtbAbout";
            this.rtbAbout.ReadOnly = true;
            this.rtbAbout.Size = new System.Drawing.Size(784, 561);
            this.rtbAbout.TabIndex = 0;
            this.rtbAbout.Text = "";
            // 
            // UpdateInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.rtbAbout);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdateInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统说明";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.UpdateInfo_Load);
            this.ResumeLayout(false);
        }
    }
}
