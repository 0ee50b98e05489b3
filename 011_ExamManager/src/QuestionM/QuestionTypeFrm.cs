/*
 * Manages which question types are set up for one question-bank group. When the form is first
 * shown, it lists the group's configured types and fills the drop-down with the known types that
 * are not yet configured. Adding or deleting a type calls QuestionManager first and updates the
 * list only when that call returns true. Group must be set before the form is shown, because the
 * Shown handler reads qGroup. Each list row and drop-down item keeps the numeric type code in its
 * Tag.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Question;

namespace ExamManager.QuestionM
{
    /// <summary>
    /// 题型管理
    /// </summary>
    public partial class QuestionTypeFrm : OfficeForm
    {
        /// <summary>
        /// Built from the configured connection string when the form is constructed, so the form
        /// depends on Program._Confige being loaded first.
        /// </summary>
        Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);

        /// <summary>
        /// 题库类别
        /// </summary>
        private int qGroup = 0;
        /// <summary>
        /// 题库类别
        /// </summary>
        public int Group
        {
            get { return qGroup; }
            set { qGroup = value; }
        }

        public string FormText
        {
            // Write-only: the caller's text gets the fixed suffix, so passing "A" gives the title
            // "A - 题型管理".
            set { this.Text = value + " - 题型管理"; }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public QuestionTypeFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 已配置的题型
        /// </summary>
        private void QuestionTypeFrm_Shown(object sender, EventArgs e)
        {
            //获取可以增加的题型
            Dictionary<string, string> Dic_QUES = CouldAddQType();
            //获取已配置的题型
            List<short> SType = new List<short>();
            // Fills SType through ref with the type codes already configured for the current
            // group.
            qm.QuestionTypeGetAll(qGroup, ref SType);
            int i = 1;
            foreach (short sItem in SType)
            {
                string typeName = QuestionTypeManager.GetQuestionTypeName((QuestionType)sItem);
                //去除以增加的类型
                Dic_QUES.Remove(((QuestionType)sItem).ToString());

                ListViewItem item = new ListViewItem();
                item.Name = ((QuestionType)sItem).ToString();
                // The row number is 1-based and follows load order, so the third configured type
                // shows "3".
                item.Text = i.ToString();
                item.Tag = sItem; //题型标识  每个题型唯一一个值
                item.SubItems.Add(typeName);
                lvQuestionType.Items.Add(item);
                i++;
            }
            //添加没有增加的题型
            foreach (KeyValuePair<string, string> keyVal in Dic_QUES)
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Name = keyVal.Key;
                // The key is parsed back to the enum and stored as an int, which btQTAdd_Click
                // reads back through ToString and int.Parse.
                item.Tag = (int)(QuestionType)Enum.Parse(typeof(QuestionType), keyVal.Key);
                item.Text = keyVal.Value;
                cbQuestionType.Items.Add(item);
            }
            // Starts with nothing selected, so the add button does nothing until the user picks a
            // type.
            cbQuestionType.SelectedIndex = -1;
        }

        /// <summary>
        /// 删除题型
        /// </summary>
        private void tsmiRemove_Click(object sender, EventArgs e)
        {
            if (lvQuestionType.SelectedItems.Count > 0)
            {
                // Tag holds a short for loaded rows and an int for added rows; going through
                // ToString and int.Parse handles both.
                int tag = int.Parse(lvQuestionType.SelectedItems[0].Tag.ToString());
                if (qm.QuestionTypeDel(qGroup, tag))
                {
                    // The row is removed only after QuestionTypeDel reports success.
                    lvQuestionType.Items.Remove(lvQuestionType.SelectedItems[0]);
                }
            }
        }

        /// <summary>
        /// 添加题型
        /// </summary>
        private void btQTAdd_Click(object sender, EventArgs e)
        {
            if (cbQuestionType.SelectedIndex > -1)
            {
                ComboBoxItem cbItem = (ComboBoxItem)cbQuestionType.Items[cbQuestionType.SelectedIndex];
                int qType =int.Parse(cbItem.Tag.ToString());
                string qTypeNmae = cbItem.Text;
                // The row is added only when QuestionTypeAdd returns true.
                if (qm.QuestionTypeAdd(qGroup, qType))
                {
                    //添加题型到列表
                    ListViewItem item = new ListViewItem();
                    item.Name = cbItem.Name;
                    item.Tag = qType;
                    // The row number is the current row count plus one, so with four rows the new
                    // row shows "5".
                    item.Text = (lvQuestionType.Items.Count + 1).ToString();
                    item.SubItems.Add(qTypeNmae);
                    lvQuestionType.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 可以增加的题型
        /// </summary>
        private Dictionary<string, string> CouldAddQType()
        {
            // Every key must name a QuestionType member, or Enum.Parse throws. A repeated key
            // would make dic.Add throw.
            string[] typeKeys = new string[]
            {
                "QT_RADIO",
                "QT_CHECK",
                "QT_YESNO",
                "QT_FILL",
                "QT_WORD_OPERCTIVE",
                "QT_EXCEL_OPERCTIVE",
                "QT_PPT_OPERCTIVE",
                "QT_ACCESS_OPERCTIVE",
                "QT_WINDOWS_FILE",
                "QT_WINDOWS_DISPLAY_SETTING",
                "QT_WINDOWS_LOCAL_CONNECTION",
                "QT_TYPING",
                "QT_C_TYPING",
                "QT_CE_TYPING",
                "QT_OUTLOOK",
                "QT_INTERNET_EXPLORER",
                "QT_WINDOWS_TASK_BAR",
                "QT_WINDOWS_PRINTER_SETTING",
                "QT_WINDOWS_IME_SETTING",
                "QT_INTERNET_EXPLORER_SETTING",
                "QT_WINDOWS_AREA_LANGUAGE",
                "QT_PEIDUICHECK",
                "QT_PEIDUIRADIO",
                "QT_WINDOWS_PROGRAM_FUNCTION",
                "QT_WINDOWS_OPERATION",
                "QT_IE_WEB_OPERATION",
                "QT_NETWORK_OPERATION",
                "QT_PROCEDURE",
                "QT_PROGRAM",
                "QT_PROCEDURE_ERROR",
                "QT_PROCEDURE_FILL",
                "QT_E_YDLJ",
                "QT_C_FUHETI"
            };
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (string key in typeKeys)
            {
                dic.Add(key, QuestionTypeManager.GetQuestionTypeName((QuestionType)Enum.Parse(typeof(QuestionType), key)));
            }
            return dic;
        }
    }
}
