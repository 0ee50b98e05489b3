/*
 * Edits the global option set kept in Program._GlobalSet, a map from upper-cased control names to
 * text. On load, each switch, the review checkbox and the password box are filled from that map.
 * On save, their current states are written back as text and the whole map is passed to
 * UserLoginManager.EditSetting with the info connection string. Each switch stores its ValueTrue
 * or ValueFalse text, which the designer sets to "True" and "False", so what Save writes is what
 * Load's bool.Parse reads back. The register switch decides whether the review checkbox and its
 * caption are shown.
 */
using System;
using System.Windows.Forms;

namespace ExamManager.SystemConfige
{
    /// <summary>
    /// The form has no control box and opens centred on its parent, so it is closed only through
    /// Save or Cancel.
    /// </summary>
    public class SysSetting : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.SwitchButton sbShowName;
        private DevComponents.DotNetBar.LabelX VerifyName;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.LabelX StuRegister;
        private DevComponents.DotNetBar.Controls.SwitchButton sbRegister;
        private DevComponents.DotNetBar.LabelX PracticeStyle;
        private DevComponents.DotNetBar.Controls.SwitchButton sbPractice;
        private System.Windows.Forms.CheckBox RegisterCheck;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX ClientSolutionCategory;
        private DevComponents.DotNetBar.Controls.SwitchButton sbSolutionCategory;
        private DevComponents.DotNetBar.LabelX ScoreEncode;
        private DevComponents.DotNetBar.Controls.SwitchButton sbScoreEncode;
        private DevComponents.DotNetBar.LabelX EncodePwd;
        private DevComponents.DotNetBar.Controls.TextBoxX tbEncodePwd;

        public SysSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overwrites seven entries, then stores the whole set. Cancel only closes, leaving both the
        /// set and the database as they were.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string value = "";
            if (sbShowName.Value)
            {
                value = sbShowName.ValueTrue.ToString();
            }
            else
            {
                value = sbShowName.ValueFalse.ToString();
            }

            // Each key comes from the label beside a switch, not from the switch itself;
            // VerifyName gives "VERIFYNAME". The old entry is removed first because Add rejects a
            // key that is already present.
            if (Program._GlobalSet.ContainsKey(VerifyName.Name.ToUpper()))
            {
                Program._GlobalSet.Remove(VerifyName.Name.ToUpper());
            }
            Program._GlobalSet.Add(VerifyName.Name.ToUpper(), value);

            value = "";
            if (sbRegister.Value)
            {
                value = sbRegister.ValueTrue.ToString();
            }
            else
            {
                value = sbRegister.ValueFalse.ToString();
            }

            if (Program._GlobalSet.ContainsKey(StuRegister.Name.ToUpper()))
            {
                Program._GlobalSet.Remove(StuRegister.Name.ToUpper());
            }
            Program._GlobalSet.Add(StuRegister.Name.ToUpper(), value);

            value = "";
            if (sbPractice.Value)
            {
                value = sbPractice.ValueTrue.ToString();
            }
            else
            {
                value = sbPractice.ValueFalse.ToString();
            }

            if (Program._GlobalSet.ContainsKey(PracticeStyle.Name.ToUpper()))
            {
                Program._GlobalSet.Remove(PracticeStyle.Name.ToUpper());
            }
            Program._GlobalSet.Add(PracticeStyle.Name.ToUpper(), value);

            // The checkbox has no label, so its own name gives the key "REGISTERCHECK", and
            // bool.ToString stores "True" or "False".
            value = RegisterCheck.Checked.ToString();

            if (Program._GlobalSet.ContainsKey(RegisterCheck.Name.ToUpper()))
            {
                Program._GlobalSet.Remove(RegisterCheck.Name.ToUpper());
            }
            Program._GlobalSet.Add(RegisterCheck.Name.ToUpper(), value);

            value = "";
            if (sbScoreEncode.Value)
            {
                value = sbScoreEncode.ValueTrue.ToString();
            }
            else
            {
                value = sbScoreEncode.ValueFalse.ToString();
            }

            if (Program._GlobalSet.ContainsKey(ScoreEncode.Name.ToUpper()))
            {
                Program._GlobalSet.Remove(ScoreEncode.Name.ToUpper());
            }
            Program._GlobalSet.Add(ScoreEncode.Name.ToUpper(), value);

            value = sbSolutionCategory.Value ? sbSolutionCategory.ValueTrue.ToString() : sbSolutionCategory.ValueFalse.ToString();
            if (Program._GlobalSet.ContainsKey(ClientSolutionCategory.Name.ToUpper()))
            {
                Program._GlobalSet.Remove(ClientSolutionCategory.Name.ToUpper());
            }
            Program._GlobalSet.Add(ClientSolutionCategory.Name.ToUpper(), value);

            // Trim and then Replace drop every space character, so " ab c " is stored as "abc";
            // other whitespace inside the text stays.
            value = tbEncodePwd.Text.Trim().Replace(" ", "").ToString();
            if (Program._GlobalSet.ContainsKey(EncodePwd.Name.ToUpper()))
            {
                Program._GlobalSet.Remove(EncodePwd.Name.ToUpper());
            }
            Program._GlobalSet.Add(EncodePwd.Name.ToUpper(), value);

            // The in-memory map is already changed here, so if this database write throws, the
            // form stays open and the set keeps the new values.
            new TeacherManager.UserLoginManager(Program._Confige.InfoConnString).EditSetting(Program._GlobalSet);

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// An absent or empty entry leaves its control at the designer default; the password only
        /// when absent, as a saved empty one shows empty. Text that
        /// bool.Parse cannot read throws; it accepts "true" or "false" in any letter case.
        /// </summary>
        private void SysSetting_Load(object sender, EventArgs e)
        {
            // TryGetValue assigns value on every call, so this starting text never acts as a
            // fallback.
            string value = "false";

            Program._GlobalSet.TryGetValue(VerifyName.Name.ToUpper(), out value);
            if (!String.IsNullOrEmpty(value))
            {
                sbShowName.Value = bool.Parse(value);
            }

            Program._GlobalSet.TryGetValue(StuRegister.Name.ToUpper(), out value);
            if (!String.IsNullOrEmpty(value))
            {
                sbRegister.Value = bool.Parse(value);
            }

            Program._GlobalSet.TryGetValue(PracticeStyle.Name.ToUpper(), out value);
            if (!String.IsNullOrEmpty(value))
            {
                sbPractice.Value = bool.Parse(value);
            }

            // The checkbox is read after sbRegister, so any reset that the switch's change handler
            // makes comes before the saved checkbox value is applied.
            Program._GlobalSet.TryGetValue(RegisterCheck.Name.ToUpper(), out value);
            if (!String.IsNullOrEmpty(value))
            {
                RegisterCheck.Checked = bool.Parse(value);
            }

            Program._GlobalSet.TryGetValue(ScoreEncode.Name.ToUpper(), out value);
            if (!String.IsNullOrEmpty(value))
            {
                sbScoreEncode.Value = bool.Parse(value);
            }

            Program._GlobalSet.TryGetValue(ClientSolutionCategory.Name.ToUpper(), out value);
            if (!String.IsNullOrEmpty(value))
            {
                sbSolutionCategory.Value = bool.Parse(value);
            }

            if (Program._GlobalSet.TryGetValue(EncodePwd.Name.ToUpper(), out value))
            {
                tbEncodePwd.Text = value;
            }
        }

        /// <summary>
        /// This runs whenever sbRegister changes, including while Load sets it. Turning
        /// registration off hides the review option and unchecks it, so a later save stores "False"
        /// for it.
        /// </summary>
        private void SbRegister_ValueChanged(object sender, EventArgs e)
        {
            //设置客户端注册有复选框，需要时勾选（通过注册前需要老师审核默认学员通过注册）。                                           
            RegisterCheck.Visible = label1.Visible = sbRegister.Value;
            if (!sbRegister.Value)
            {
                RegisterCheck.Checked = false;
            }
        }

        /// <summary>
        /// Disposes the components container if one was created, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every switch starts with ValueObject "False", and the review checkbox and its caption
        /// start hidden until SbRegister_ValueChanged shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.sbShowName = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.VerifyName = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.StuRegister = new DevComponents.DotNetBar.LabelX();
            this.sbRegister = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.PracticeStyle = new DevComponents.DotNetBar.LabelX();
            this.sbPractice = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.RegisterCheck = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ClientSolutionCategory = new DevComponents.DotNetBar.LabelX();
            this.sbSolutionCategory = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.ScoreEncode = new DevComponents.DotNetBar.LabelX();
            this.sbScoreEncode = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tbEncodePwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.EncodePwd = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // sbShowName
            // 
            this.sbShowName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbShowName.Location = new System.Drawing.Point(306, 49);
            this.sbShowName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sbShowName.Name = "sbShowName";
            this.sbShowName.OffBackColor = System.Drawing.Color.Maroon;
            this.sbShowName.OffText = "否";
            this.sbShowName.OffTextColor = System.Drawing.Color.White;
            this.sbShowName.OnBackColor = System.Drawing.Color.Green;
            this.sbShowName.OnText = "是";
            this.sbShowName.OnTextColor = System.Drawing.Color.White;
            this.sbShowName.Size = new System.Drawing.Size(80, 30);
            this.sbShowName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbShowName.SwitchWidth = 40;
            this.sbShowName.TabIndex = 0;
            this.sbShowName.ValueFalse = "False";
            this.sbShowName.ValueObject = "False";
            this.sbShowName.ValueTrue = "True";
            // 
            // VerifyName
            // 
            this.VerifyName.AutoSize = true;
            this.VerifyName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.VerifyName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.VerifyName.Location = new System.Drawing.Point(104, 52);
            this.VerifyName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VerifyName.Name = "VerifyName";
            this.VerifyName.Size = new System.Drawing.Size(189, 26);
            this.VerifyName.TabIndex = 1;
            this.VerifyName.Text = "客户端登录需验证姓名：";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(437, 351);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 32);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(533, 351);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StuRegister
            // 
            this.StuRegister.AutoSize = true;
            this.StuRegister.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StuRegister.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StuRegister.Location = new System.Drawing.Point(87, 159);
            this.StuRegister.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StuRegister.Name = "StuRegister";
            this.StuRegister.Size = new System.Drawing.Size(206, 26);
            this.StuRegister.TabIndex = 5;
            this.StuRegister.Text = "客户端是否显示学号注册：";
            // 
            // sbRegister
            // 
            this.sbRegister.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbRegister.Location = new System.Drawing.Point(306, 156);
            this.sbRegister.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sbRegister.Name = "sbRegister";
            this.sbRegister.OffBackColor = System.Drawing.Color.Maroon;
            this.sbRegister.OffText = "否";
            this.sbRegister.OffTextColor = System.Drawing.Color.White;
            this.sbRegister.OnBackColor = System.Drawing.Color.Green;
            this.sbRegister.OnText = "是";
            this.sbRegister.OnTextColor = System.Drawing.Color.White;
            this.sbRegister.Size = new System.Drawing.Size(80, 30);
            this.sbRegister.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbRegister.SwitchWidth = 40;
            this.sbRegister.TabIndex = 4;
            this.sbRegister.ValueFalse = "False";
            this.sbRegister.ValueObject = "False";
            this.sbRegister.ValueTrue = "True";
            this.sbRegister.ValueChanged += new System.EventHandler(this.SbRegister_ValueChanged);
            // 
            // PracticeStyle
            // 
            this.PracticeStyle.AutoSize = true;
            this.PracticeStyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PracticeStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PracticeStyle.Location = new System.Drawing.Point(40, 104);
            this.PracticeStyle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PracticeStyle.Name = "PracticeStyle";
            this.PracticeStyle.Size = new System.Drawing.Size(255, 26);
            this.PracticeStyle.TabIndex = 7;
            this.PracticeStyle.Text = "练习模式是否需要指定考生列表：";
            // 
            // sbPractice
            // 
            this.sbPractice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbPractice.Location = new System.Drawing.Point(306, 101);
            this.sbPractice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sbPractice.Name = "sbPractice";
            this.sbPractice.OffBackColor = System.Drawing.Color.Maroon;
            this.sbPractice.OffText = "否";
            this.sbPractice.OffTextColor = System.Drawing.Color.White;
            this.sbPractice.OnBackColor = System.Drawing.Color.Green;
            this.sbPractice.OnText = "是";
            this.sbPractice.OnTextColor = System.Drawing.Color.White;
            this.sbPractice.Size = new System.Drawing.Size(80, 30);
            this.sbPractice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbPractice.SwitchWidth = 40;
            this.sbPractice.TabIndex = 6;
            this.sbPractice.ValueFalse = "False";
            this.sbPractice.ValueObject = "False";
            this.sbPractice.ValueTrue = "True";
            // 
            // RegisterCheck
            // 
            this.RegisterCheck.AutoSize = true;
            this.RegisterCheck.Location = new System.Drawing.Point(440, 159);
            this.RegisterCheck.Name = "RegisterCheck";
            this.RegisterCheck.Size = new System.Drawing.Size(70, 24);
            this.RegisterCheck.TabIndex = 8;
            this.RegisterCheck.Text = "需审核";
            this.RegisterCheck.UseVisualStyleBackColor = true;
            this.RegisterCheck.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(387, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "注册后";
            this.label1.Visible = false;
            // 
            // ClientSolutionCategory
            // 
            this.ClientSolutionCategory.AutoSize = true;
            this.ClientSolutionCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientSolutionCategory.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSolutionCategory.Location = new System.Drawing.Point(40, 212);
            this.ClientSolutionCategory.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ClientSolutionCategory.Name = "ClientSolutionCategory";
            this.ClientSolutionCategory.Size = new System.Drawing.Size(255, 26);
            this.ClientSolutionCategory.TabIndex = 11;
            this.ClientSolutionCategory.Text = "客户端方案按方案分类名称显示：";
            // 
            // sbSolutionCategory
            // 
            this.sbSolutionCategory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbSolutionCategory.Location = new System.Drawing.Point(306, 209);
            this.sbSolutionCategory.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sbSolutionCategory.Name = "sbSolutionCategory";
            this.sbSolutionCategory.OffBackColor = System.Drawing.Color.Maroon;
            this.sbSolutionCategory.OffText = "否";
            this.sbSolutionCategory.OffTextColor = System.Drawing.Color.White;
            this.sbSolutionCategory.OnBackColor = System.Drawing.Color.Green;
            this.sbSolutionCategory.OnText = "是";
            this.sbSolutionCategory.OnTextColor = System.Drawing.Color.White;
            this.sbSolutionCategory.Size = new System.Drawing.Size(80, 30);
            this.sbSolutionCategory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbSolutionCategory.SwitchWidth = 40;
            this.sbSolutionCategory.TabIndex = 10;
            this.sbSolutionCategory.ValueFalse = "False";
            this.sbSolutionCategory.ValueObject = "False";
            this.sbSolutionCategory.ValueTrue = "True";
            // 
            // ScoreEncode
            // 
            this.ScoreEncode.AutoSize = true;
            this.ScoreEncode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ScoreEncode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ScoreEncode.Location = new System.Drawing.Point(87, 266);
            this.ScoreEncode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ScoreEncode.Name = "ScoreEncode";
            this.ScoreEncode.Size = new System.Drawing.Size(206, 26);
            this.ScoreEncode.TabIndex = 13;
            this.ScoreEncode.Text = "管理端成绩分数加密显示：";
            // 
            // sbScoreEncode
            // 
            this.sbScoreEncode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbScoreEncode.Location = new System.Drawing.Point(306, 263);
            this.sbScoreEncode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sbScoreEncode.Name = "sbScoreEncode";
            this.sbScoreEncode.OffBackColor = System.Drawing.Color.Maroon;
            this.sbScoreEncode.OffText = "否";
            this.sbScoreEncode.OffTextColor = System.Drawing.Color.White;
            this.sbScoreEncode.OnBackColor = System.Drawing.Color.Green;
            this.sbScoreEncode.OnText = "是";
            this.sbScoreEncode.OnTextColor = System.Drawing.Color.White;
            this.sbScoreEncode.Size = new System.Drawing.Size(80, 30);
            this.sbScoreEncode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbScoreEncode.SwitchWidth = 40;
            this.sbScoreEncode.TabIndex = 12;
            this.sbScoreEncode.ValueFalse = "False";
            this.sbScoreEncode.ValueObject = "False";
            this.sbScoreEncode.ValueTrue = "True";
            // 
            // tbEncodePwd
            // 
            this.tbEncodePwd.Border.Class = "TextBoxBorder";
            this.tbEncodePwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbEncodePwd.Location = new System.Drawing.Point(440, 265);
            this.tbEncodePwd.Name = "tbEncodePwd";
            this.tbEncodePwd.PreventEnterBeep = true;
            this.tbEncodePwd.Size = new System.Drawing.Size(156, 26);
            this.tbEncodePwd.TabIndex = 14;
            this.tbEncodePwd.Text = "change-me";
            this.tbEncodePwd.WatermarkText = "导出成绩单报表使用密码";
            // 
            // EncodePwd
            // 
            this.EncodePwd.AutoSize = true;
            this.EncodePwd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EncodePwd.Location = new System.Drawing.Point(391, 267);
            this.EncodePwd.Name = "EncodePwd";
            this.EncodePwd.Size = new System.Drawing.Size(50, 23);
            this.EncodePwd.TabIndex = 15;
            this.EncodePwd.Text = "密码：";
            // 
            // SysSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 406);
            this.ControlBox = false;
            this.Controls.Add(this.EncodePwd);
            this.Controls.Add(this.tbEncodePwd);
            this.Controls.Add(this.ScoreEncode);
            this.Controls.Add(this.sbScoreEncode);
            this.Controls.Add(this.ClientSolutionCategory);
            this.Controls.Add(this.sbSolutionCategory);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RegisterCheck);
            this.Controls.Add(this.PracticeStyle);
            this.Controls.Add(this.sbPractice);
            this.Controls.Add(this.StuRegister);
            this.Controls.Add(this.sbRegister);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.VerifyName);
            this.Controls.Add(this.sbShowName);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SysSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "全局选项设置";
            this.Load += new System.EventHandler(this.SysSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
