/*
 * A fixed dialog whose buttons close it by setting DialogResult; the caller reads ComputerName
 * afterwards.
 */
namespace SystemSetting.关于
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// 重命名你的电脑: the new name is taken with 立即重启 (Yes) or 稍后重启 (No); 取消 changes nothing.
	/// </summary>
	public class SystemAbout : Form
	{
		private Label label1;
		private Label label2;
		private TextBox tbComputerName;
		private Button btnRestartNow;
		private Button btnRestartLater;
		private Button btnCancel;

		public SystemAbout()
		{
			this.InitializeComponent();
		}

		public string ComputerName
		{
			get
			{
				// Returns the raw text, untrimmed and unchecked; it may be empty, and the text box
				// caps it at 15 characters.
				return this.tbComputerName.Text;
			}
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.tbComputerName = new TextBox();
			this.btnRestartNow = new Button();
			this.btnRestartLater = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new Point(30, 20);
			this.label1.Name = "label1";
			this.label1.Text = "重命名你的电脑";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(30, 70);
			this.label2.Name = "label2";
			this.label2.Text = "你可以使用字母、连字符和数字的组合。";
			// 
			// tbComputerName
			// 
			this.tbComputerName.Location = new Point(34, 105);
			this.tbComputerName.MaxLength = 15;
			this.tbComputerName.Name = "tbComputerName";
			this.tbComputerName.Size = new Size(400, 26);
			this.tbComputerName.TabIndex = 0;
			// 
			// btnRestartNow
			// 
			this.btnRestartNow.DialogResult = DialogResult.Yes;
			this.btnRestartNow.Location = new Point(34, 160);
			this.btnRestartNow.Name = "btnRestartNow";
			this.btnRestartNow.Size = new Size(120, 32);
			this.btnRestartNow.TabIndex = 1;
			this.btnRestartNow.Text = "立即重启";
			this.btnRestartNow.UseVisualStyleBackColor = true;
			// 
			// btnRestartLater
			// 
			this.btnRestartLater.DialogResult = DialogResult.No;
			this.btnRestartLater.Location = new Point(174, 160);
			this.btnRestartLater.Name = "btnRestartLater";
			this.btnRestartLater.Size = new Size(120, 32);
			this.btnRestartLater.TabIndex = 2;
			this.btnRestartLater.Text = "稍后重启";
			this.btnRestartLater.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(314, 160);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(120, 32);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// SystemAbout
			// 
			this.AcceptButton = this.btnRestartLater;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(470, 220);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnRestartLater);
			this.Controls.Add(this.btnRestartNow);
			this.Controls.Add(this.tbComputerName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SystemAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "重命名你的电脑";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
