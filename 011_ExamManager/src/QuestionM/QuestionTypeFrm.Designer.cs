using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Question;

namespace ExamManager.QuestionM
{
    partial class QuestionTypeFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btQTAdd = new DevComponents.DotNetBar.ButtonX();
            this.cbQuestionType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmsOp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.lvQuestionType = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmsOp.SuspendLayout();
            this.SuspendLayout();
            // 
            // btQTAdd
            // 
            this.btQTAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btQTAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btQTAdd.Location = new System.Drawing.Point(428, 65);
            this.btQTAdd.Name = "btQTAdd";
            this.btQTAdd.Size = new System.Drawing.Size(98, 32);
            this.btQTAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btQTAdd.TabIndex = 2;
            this.btQTAdd.Text = "添加题型";
            this.btQTAdd.Click += new System.EventHandler(this.btQTAdd_Click);
            // 
            // cbQuestionType
            // 
            this.cbQuestionType.DisplayMember = "Text";
            this.cbQuestionType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbQuestionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuestionType.ForeColor = System.Drawing.Color.Black;
            this.cbQuestionType.FormattingEnabled = true;
            this.cbQuestionType.ItemHeight = 21;
            this.cbQuestionType.Location = new System.Drawing.Point(399, 142);
            this.cbQuestionType.Name = "cbQuestionType";
            this.cbQuestionType.Size = new System.Drawing.Size(159, 27);
            this.cbQuestionType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbQuestionType.TabIndex = 3;
            // 
            // cmsOp
            // 
            this.cmsOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRemove});
            this.cmsOp.Name = "cmsOp";
            this.cmsOp.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmiRemove
            // 
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Size = new System.Drawing.Size(124, 22);
            this.tsmiRemove.Text = "删除题型";
            this.tsmiRemove.Click += new System.EventHandler(this.tsmiRemove_Click);
            // 
            // lvQuestionType
            // 
            this.lvQuestionType.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lvQuestionType.Border.Class = "ListViewBorder";
            this.lvQuestionType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvQuestionType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvQuestionType.ContextMenuStrip = this.cmsOp;
            // 
            // 
            // 
            this.lvQuestionType.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvQuestionType.ForeColor = System.Drawing.Color.Black;
            this.lvQuestionType.FullRowSelect = true;
            this.lvQuestionType.Location = new System.Drawing.Point(24, 12);
            this.lvQuestionType.Name = "lvQuestionType";
            this.lvQuestionType.Size = new System.Drawing.Size(322, 383);
            this.lvQuestionType.TabIndex = 0;
            this.lvQuestionType.UseCompatibleStateImageBehavior = false;
            this.lvQuestionType.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 116;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "名称";
            this.columnHeader2.Width = 187;
            // 
            // QuestionTypeFrm
            // 
            this.ClientSize = new System.Drawing.Size(598, 421);
            this.Controls.Add(this.cbQuestionType);
            this.Controls.Add(this.btQTAdd);
            this.Controls.Add(this.lvQuestionType);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "QuestionTypeFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "题型管理";
            this.Shown += new System.EventHandler(this.QuestionTypeFrm_Shown);
            this.cmsOp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ListViewEx lvQuestionType;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ContextMenuStrip cmsOp;
        private ToolStripMenuItem tsmiRemove;
        private ButtonX btQTAdd;
        private ComboBoxEx cbQuestionType;
    }
}
