/*
 * Builds its two drop-down lists in code. The first holds three main names, and each change of its
 * selection refills the second with seven sub names for that main index. All the names come from
 * QuestionManager.GetBloomName.
 */
using System.Windows.Forms;

namespace RALVIRIACommonControl
{
    /// <summary>
    /// 试题的布鲁姆分类：大类（领域）和小类（层次），名称取自 QuestionManager.GetBloomName
    /// </summary>
    public class BloomClass : UserControl
    {
        private readonly ComboBox cboMain = new ComboBox();
        private readonly ComboBox cboClass = new ComboBox();

        public BloomClass()
        {
            Label lblMain = new Label { Text = "布鲁姆大类：", AutoSize = true, Location = new System.Drawing.Point(0, 6) };
            Label lblClass = new Label { Text = "布鲁姆小类：", AutoSize = true, Location = new System.Drawing.Point(0, 34) };
            cboMain.DropDownStyle = cboClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMain.SetBounds(96, 2, 160, 22);
            cboClass.SetBounds(96, 30, 160, 22);
            Controls.AddRange(new Control[] { lblMain, cboMain, lblClass, cboClass });
            for (int i = 0; i < 3; i++)
            {
                string main, sub;
                // Only main is kept; sub index 0 is passed just to get it.
                Question.QuestionManager.GetBloomName(i, 0, out main, out sub);
                cboMain.Items.Add(main);
            }
            // The handler is attached before SelectedIndex is set, so setting it to 0 fires
            // FillClass and both lists start at item 0. In the other order cboClass would stay
            // empty.
            cboMain.SelectedIndexChanged += (s, e) => FillClass();
            cboMain.SelectedIndex = 0;
        }

        private void FillClass()
        {
            cboClass.Items.Clear();
            for (int i = 0; i < 7; i++)
            {
                string main, sub;
                Question.QuestionManager.GetBloomName(cboMain.SelectedIndex, i, out main, out sub);
                cboClass.Items.Add(sub);
            }
            cboClass.SelectedIndex = 0;
        }

        public int BloomMainIndex
        {
            get { return cboMain.SelectedIndex; }
            // A new main index refills cboClass and resets it to item 0, so set BloomMainIndex
            // before BloomClassIndex.
            set { cboMain.SelectedIndex = value; }
        }

        public int BloomClassIndex
        {
            get { return cboClass.SelectedIndex; }
            set { cboClass.SelectedIndex = value; }
        }
    }
}
