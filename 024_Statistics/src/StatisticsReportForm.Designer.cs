namespace Statistics
{
    partial class StatisticsReportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.DataTable1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Static = new Static();
            this.DataTable2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptMain = new Microsoft.Reporting.WinForms.ReportViewer();
            this.DataTable3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pbTask = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Static)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable3BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DataTable1BindingSource
            // 
            this.DataTable1BindingSource.DataMember = "DataTable1";
            this.DataTable1BindingSource.DataSource = this.Static;
            // 
            // Static
            // 
            this.Static.DataSetName = "Static";
            this.Static.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DataTable2BindingSource
            // 
            this.DataTable2BindingSource.DataMember = "DataTable2";
            this.DataTable2BindingSource.DataSource = this.Static;
            // 
            // rptMain
            // 
            this.rptMain.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "Static_DataTable1";
            reportDataSource1.Value = this.DataTable1BindingSource;
            reportDataSource2.Name = "Static_DataTable2";
            reportDataSource2.Value = this.DataTable2BindingSource;
            this.rptMain.LocalReport.DataSources.Add(reportDataSource1);
            this.rptMain.LocalReport.DataSources.Add(reportDataSource2);
            this.rptMain.LocalReport.ReportEmbeddedResource = "Statistics.StaticA.rdlc";
            this.rptMain.Location = new System.Drawing.Point(0, 0);
            this.rptMain.Name = "rptMain";
            this.rptMain.Size = new System.Drawing.Size(591, 381);
            this.rptMain.TabIndex = 0;
            // 
            // DataTable3BindingSource
            // 
            this.DataTable3BindingSource.DataMember = "DataTable3";
            this.DataTable3BindingSource.DataSource = this.Static;
            // 
            // pbTask
            // 
            this.pbTask.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbTask.Location = new System.Drawing.Point(0, 381);
            this.pbTask.Name = "pbTask";
            this.pbTask.Size = new System.Drawing.Size(591, 25);
            this.pbTask.TabIndex = 1;
            // 
            // StatisticsReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 406);
            this.Controls.Add(this.rptMain);
            this.Controls.Add(this.pbTask);
            this.Name = "StatisticsReportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "统计分析";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StatisticsReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataTable1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Static)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTable3BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rptMain;
        private System.Windows.Forms.BindingSource DataTable1BindingSource;
        private Static Static;
        private System.Windows.Forms.BindingSource DataTable2BindingSource;
        private System.Windows.Forms.BindingSource DataTable3BindingSource;
        private System.Windows.Forms.ProgressBar pbTask;
    }
}
