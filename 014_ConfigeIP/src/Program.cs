/*
 * At startup, checks the startup folder for four XML configuration files in a fixed order and
 * opens a modal ConfigForm on the first one that exists. If none exist, it shows an information
 * message box instead, and the program then exits.
 */
using System;
using System.Windows.Forms;
using Confige.ConfigeUI;
namespace ConfigeIP
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both rendering settings must be applied before any form is created.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // The order of these checks sets priority: if several files exist, only the first one
            // found is opened.
            if (System.IO.File.Exists(Application.StartupPath + "\\EMConfige.XML"))
            {
                // The using block disposes the form after ShowDialog returns, because a dialog
                // shown modally is not disposed when it closes.
                using (ConfigForm ConfigDia = new ConfigForm(Application.StartupPath + "\\EMConfige.XML"))
                {
                    ConfigDia.ShowDialog();
                }
            }
            else if (System.IO.File.Exists(Application.StartupPath + "\\ECConfige.XML"))
            {
                using (ConfigForm ConfigDia = new ConfigForm(Application.StartupPath + "\\ECConfige.XML"))
                {
                    ConfigDia.ShowDialog();
                }
            }
            else if (System.IO.File.Exists(Application.StartupPath + "\\SRConfige.XML"))
            {
                using (ConfigForm ConfigDia = new ConfigForm(Application.StartupPath + "\\SRConfige.XML"))
                {
                    ConfigDia.ShowDialog();
                }
            }
            else if (System.IO.File.Exists(Application.StartupPath + "\\HGConfige.XML"))
            {
                using (ConfigForm ConfigDia = new ConfigForm(Application.StartupPath + "\\HGConfige.XML"))
                {
                    ConfigDia.ShowDialog();
                }
            }
            else
            {
                // No known configuration file is present, so no form is opened.
                System.Windows.Forms.MessageBox.Show("请直接运行软件,输入地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
