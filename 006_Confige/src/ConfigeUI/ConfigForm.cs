/*
 * Edits one configuration file through ConfigCfg. The constructor loads the file into the text
 * boxes. The test button builds connection strings from what is typed now, without saving it. The
 * save button copies the boxes back into ConfigCfg and writes the file.
 */
using System;
using System.Windows.Forms;

namespace Confige.ConfigeUI
{
    /// <summary>
    /// 数据库连接设置: shows the settings of one configuration file, tests the connection and
    /// saves the file.
    /// </summary>
    public partial class ConfigForm : Form
    {
        private ConfigCfg m_Cfg;

        /// <param name="fileName">配置文件路径 (created on opening when missing)</param>
        public ConfigForm(string fileName)
        {
            InitializeComponent();
            // Passing true means that opening the dialog on a missing file creates that file with
            // empty values.
            m_Cfg = new ConfigCfg(fileName, true);
            m_Cfg.Load();
            txtDataSource.Text = m_Cfg.DataSource;
            txtInfoDatabase.Text = m_Cfg.InfoDatabase;
            txtQuestionDatabase.Text = m_Cfg.QuestionDatabase;
            txtUserName.Text = m_Cfg.UserName;
            txtPassword.Text = m_Cfg.Password;
        }

        private string ConnString(string database)
        {
            // The test uses the current box contents, not the loaded or saved values. Every field
            // is trimmed except the password, the same as btnSave_Click.
            return ConfigCfg.ConnectionString(txtDataSource.Text.Trim(), database.Trim(), txtUserName.Text.Trim(), txtPassword.Text);
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            lblMessage.Text = "正在测试连接...";
            // The test blocks the UI thread, so the label is repainted now. Otherwise the message
            // would not appear until the test had finished.
            lblMessage.Refresh();
            Cursor = Cursors.WaitCursor;
            string msg = "";
            bool connected = m_Cfg.TestConnection(ConnString(txtInfoDatabase.Text), ConnString(txtQuestionDatabase.Text), ref msg);
            Cursor = Cursors.Default;
            lblMessage.ForeColor = connected ? System.Drawing.Color.DarkGreen : System.Drawing.Color.Red;
            // On failure, msg names the database that failed first.
            lblMessage.Text = connected ? "连接成功" : msg;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            m_Cfg.DataSource = txtDataSource.Text.Trim();
            m_Cfg.InfoDatabase = txtInfoDatabase.Text.Trim();
            m_Cfg.QuestionDatabase = txtQuestionDatabase.Text.Trim();
            m_Cfg.UserName = txtUserName.Text.Trim();
            // The password is stored untrimmed, so leading or trailing spaces in it survive.
            m_Cfg.Password = txtPassword.Text;
            m_Cfg.Save();
            // Setting DialogResult closes the dialog when it was shown modally and tells the
            // caller that the file was saved.
            DialogResult = DialogResult.OK;
        }
    }
}
