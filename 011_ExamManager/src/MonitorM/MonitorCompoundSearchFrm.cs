/*
 * Turns the filled-in token editors on this dialog into an SQL WHERE clause that callers read
 * through the where property once the dialog returns OK. Clicking the find button builds the
 * clause and closes the dialog. Each non-empty editor adds one parenthesised group that uses the
 * control's Name as the column name, with its values joined by OR and the groups joined by AND.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using System.Data.SqlClient;
using System.Linq.Expressions;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 实时监考查询窗口
    /// </summary>
    public partial class MonitorCompoundSearchFrm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 查询Where前缀
        /// </summary>
        private string whereString;
        
        /// <summary>
        /// 查询
        /// </summary>
        public string where
        {
            // This is null until the find button is clicked, and an empty string if every editor
            // was left empty.
            get { return whereString; }
        }

        /// <summary>
        /// 构造
        /// </summary>
        public MonitorCompoundSearchFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按钮-查找
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            // FormatWhere always returns true here, so any click closes the dialog with OK.
            if (FormatWhere())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 组合成查询条件形式
        /// </summary>
        /// <returns>成功/失败</returns>
        private bool FormatWhere()
        {
            // This matches the TextSeparator that the designer gives every token editor, so the
            // chosen tokens arrive as one string split by this character.
            String split = "○";
            Char splitChar = '○';

            String items = "";
            String itemwhere = "";

            foreach (var childItem in this.Controls)
            {
                if (childItem is TokenEditor)
                {
                    TokenEditor control;
                    control = childItem as TokenEditor;
                    if (control != null)
                    {
                        if (!String.IsNullOrEmpty(control.Text))
                        {
                            items = control.Text;

                            // Only groups after the first are prefixed with AND, because the first
                            // group finds whereString still null or empty.
                            if (!String.IsNullOrEmpty(whereString) && whereString.Length > 2)
                                itemwhere = " AND (";
                            else
                                itemwhere = "(";

                            if (items.IndexOf(split) > -1)
                            {
                                // For example, a college editor holding "A○B" yields "(college='A'
                                // OR college='B')".
                                String[] rs = items.Split(splitChar);
                                for (int j = 0; j < rs.Length; j++)
                                    if (j == rs.Length - 1)
                                    {
                                        // Single quotes are removed from each value before it is
                                        // wrapped in quotes.
                                        itemwhere += String.Format("{0}='{1}'", control.Name, rs[j].Replace("'", ""));
                                    }
                                    else
                                    {
                                        itemwhere += String.Format("{0}='{1}' OR ", control.Name, rs[j].Replace("'", ""));
                                    }
                            }
                            else
                                itemwhere += String.Format("{0}='{1}'", control.Name, control.Text.Replace("'", ""));

                            itemwhere += ")";
                        }
                        whereString += itemwhere;
                        itemwhere = "";
                    }
                }
            }

            // For example, "(name='X') AND (campus='Y')" becomes " WHERE (name='X') AND
            // (campus='Y')".
            if (!String.IsNullOrEmpty(whereString) && whereString.Length > 2)
                whereString = " WHERE " + whereString;
            return true;
        }

        private void CompoundSearchFrm_Load(object sender, EventArgs e)
        {

        }
    }
}
