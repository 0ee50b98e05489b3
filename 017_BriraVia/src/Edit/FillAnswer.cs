/*
 * Edits the answers of a fill-in-the-blank item. Each blank is a TianKong control stacked in
 * pnlTianKong, and GetAnswerXML and SetAnswerXML convert between those controls and a FillAnswer
 * XML string. CreateAnswer brings each new blank to the front, so Controls[0] holds the newest
 * blank and FillIndex counts down through the collection. Selecting a blank stores its position in
 * KongIndex, which the delete handler reads. Both toolbars route to the same create and delete
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using RALVIRIACommonControl;
namespace BriraVia.Edit
{
    public partial class FillAnswer : UserControl
    {
        /// <summary>
        /// -1 means no blank is selected; otherwise it is a position in pnlTianKong.Controls, kept
        /// up to date by tk_SelectedAnswer, CreateAnswer and the delete handler.
        /// </summary>
        int KongIndex = -1;//当前空答案框所在位置（索引）
        public FillAnswer()
        {
            InitializeComponent();
        }
        public void Initialize()
        {
            // Removes every blank but leaves the IgnoreSort check box and KongIndex as they are.
            pnlTianKong.Controls.Clear();
        }
        public string GetAnswerXML()
        {
            XmlDocument doc = new XmlDocument();
            // bool.ToString gives "True" or "False", which SetAnswerXML reads back with
            // bool.Parse.
            doc.LoadXml("<FillAnswer IgnoreSort=\"" + this.cbIgnoreSort.Checked.ToString() + "\"></FillAnswer>");

            // Blanks are written in collection order, newest first, so AG_3_AG comes before
            // AG_2_AG; SetAnswerXML finds groups by name, so this order does not matter on load.
            foreach (Control c in pnlTianKong.Controls)
            {

                XmlNode node = doc.CreateNode(XmlNodeType.Element, "AG_" + ((TianKong)c).FillIndex + "_AG", "");
                XmlAttribute attr = doc.CreateAttribute("ID");
                attr.Value = ((TianKong)c).FillIndex.ToString();
                node.Attributes.Append(attr);
                // Records the blank control's own child control count.
                attr = doc.CreateAttribute("SubAnswerCount");
                attr.Value = c.Controls.Count.ToString();
                node.Attributes.Append(attr);
                attr = doc.CreateAttribute("VER");
                attr.Value = "2";
                node.Attributes.Append(attr);

                attr = doc.CreateAttribute("Scale");
                attr.Value = ((TianKong)c).KongScale.ToString().Trim();
                node.Attributes.Append(attr);
                // Sub-answer elements are numbered from 1 within each blank, and their names use
                // the blank control's Name rather than its FillIndex.
                int Ecount = 1;
                foreach (Control cc in ((TianKong)c).AnswerControl())
                {
                    //格式：Content, RTF,MATHML,Upper,Trim
                    XmlNode subnode = doc.CreateNode(XmlNodeType.Element, "SA_" + c.Name + "_" + Ecount.ToString() + "_SA", "");
                    XmlAttribute subattr = doc.CreateAttribute("Content");
                    subattr.Value = ((Topic)cc).Text;
                    subnode.Attributes.Append(subattr);
                    subattr = doc.CreateAttribute("RTF");
                    // RTF and MathML are stored compressed while Content stays plain text;
                    // SetAnswerXML decompresses both in its compressed branch.
                    subattr.Value = Encryption.Compress.ZipComress.CompressString(((Topic)cc).TextRTF);
                    subnode.Attributes.Append(subattr);
                    subattr = doc.CreateAttribute("MATHML");
                    subattr.Value = Encryption.Compress.ZipComress.CompressString(((Topic)cc).MathXML);
                    subnode.Attributes.Append(subattr);
                    // The ignore-case flag becomes Y or N and the ignore-space flag below becomes
                    // T or F; SetAnswerXML passes both strings unchanged to AddSubAnswer.
                    string sIgUpper = "";
                    if (((Topic)cc).AnswerIgnoreUpper)
                    { sIgUpper = "Y"; }
                    else
                    { sIgUpper = "N"; }
                    subattr = doc.CreateAttribute("Upper");
                    subattr.Value = sIgUpper;
                    subnode.Attributes.Append(subattr);

                    string sIgTrim = "";
                    if (((Topic)cc).AnswerIgnoreSpace)
                    { sIgTrim = "T"; }
                    else
                    { sIgTrim = "F"; }
                    subattr = doc.CreateAttribute("Trim");
                    subattr.Value = sIgTrim;
                    subnode.Attributes.Append(subattr);
                    node.AppendChild(subnode);
                    Ecount++;
                }
                doc.SelectSingleNode("FillAnswer").AppendChild(node);
            }

            return doc.InnerXml;
        }

        public void SetAnswerXML(string answerXML)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTD references in the input are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(answerXML);
            XmlNode fillAnswerNode = doc.SelectSingleNode("FillAnswer");
            // A missing IgnoreSort attribute means order matters; a value other than True or False
            // makes bool.Parse throw.
            if (fillAnswerNode.Attributes["IgnoreSort"] == null)
            {
                this.cbIgnoreSort.Checked = false;
            }
            else
            {
                this.cbIgnoreSort.Checked = bool.Parse(fillAnswerNode.Attributes["IgnoreSort"].Value);
            }
            // Only the names AG_1_AG up to AG_n_AG are tried, where n is the child count, so
            // groups AG_1_AG and AG_3_AG load only the first. The panel is not cleared here, so
            // blanks already present stay and loaded ones are numbered after them.
            for (int FillIndex = 1; FillIndex <= fillAnswerNode.ChildNodes.Count; FillIndex++)
            {
                XmlNode node = fillAnswerNode.SelectSingleNode("AG_" + FillIndex.ToString() + "_AG");
                if (node == null)
                { continue; }
                TianKong tk = CreateAnswer();
                // Scale defaults to 1 when absent; a non-integer value makes int.Parse throw.
                if (node.Attributes["Scale"] != null)
                {
                    tk.KongScale = int.Parse(node.Attributes["Scale"].Value);
                }
                else
                {
                    tk.KongScale = 1;
                }
                for (int i = node.ChildNodes.Count - 1; i >= 0; i--)
                {
                    // GetAnswerXML writes four group attributes (ID, SubAnswerCount, VER, Scale),
                    // which selects this branch: RTF and MathML are decompressed and true is
                    // passed. Any other attribute count takes the else branch, which uses Content
                    // as the text with an empty mathlist and passes false.
                    if (node.Attributes.Count == 3 || node.Attributes.Count == 4)
                    {
                        tk.AddSubAnswer(Encryption.Compress.ZipComress.DeCompressString(node.ChildNodes[i].Attributes["RTF"].Value), Encryption.Compress.ZipComress.DeCompressString(node.ChildNodes[i].Attributes["MATHML"].Value), node.ChildNodes[i].Attributes["Upper"].Value, node.ChildNodes[i].Attributes["Trim"].Value, true);
                    }
                    else
                    {
                        tk.AddSubAnswer(node.ChildNodes[i].Attributes["Content"].Value, "<mathlist></mathlist>", node.ChildNodes[i].Attributes["Upper"].Value, node.ChildNodes[i].Attributes["Trim"].Value, false);
                    }
                }
            }
        }

        /// <summary>
        /// 获取填空数
        /// </summary>
        /// <returns></returns>
        public int GetFillCount()
        {
            // Every control in the panel is a blank.
            return pnlTianKong.Controls.Count;
        }
        #region 操作
        /// <summary>
        /// 创建答案框
        /// </summary>
        TianKong CreateAnswer()
        {
            TianKong control = new TianKong();
            control.Dock = DockStyle.Top;
            // Numbers the blank one past the current count, so with three blanks the new one gets
            // 4.
            control.FillIndex = pnlTianKong.Controls.Count + 1;
            control.KongScale = 1;
            control.SelectedAnswer += new SelectedHandler(tk_SelectedAnswer);
            control.UnselectedAnswer += new SelectedHandler(tk_UnselectedAnswer);
            this.pnlTianKong.Controls.Add(control);
            // Bringing the control to the front puts it at index 0 of Controls; with top docking
            // the front control is laid out last, so the newest blank sits below the others.
            control.BringToFront();
            // The insertion at index 0 pushes every existing blank one position later, so a stored
            // selection moves with it; for example, a selection at 1 becomes 2.
            if (KongIndex >= 0)
            { KongIndex++; }
            return control;
        }

        private void tk_UnselectedAnswer(object sender)
        {
            TianKong tk = (TianKong)sender;
            int KongIndex = pnlTianKong.Controls.IndexOf(tk);
            if (KongIndex > -1)
            {
                // Restores the default background and disables both delete buttons, the one on the
                // hidden ToolStrip and the one on the Metro toolbar.
                pnlTianKong.Controls[KongIndex].BackColor = SystemColors.Control;
                biDeleteAnswer.Enabled = tsbDeleteAnswer.Enabled = false;
            }
        }
        private void tk_SelectedAnswer(object sender)
        {
            TianKong tk = (TianKong)sender;
            // Stores the position for tsbDeleteAnswer_Click; the result is -1 if the sender is not
            // in the panel.
            KongIndex = pnlTianKong.Controls.IndexOf(tk);
            if (KongIndex > -1)
            {
                pnlTianKong.Controls[KongIndex].BackColor = Color.LightYellow;
                biDeleteAnswer.Enabled = tsbDeleteAnswer.Enabled = true;
            }
        }
        private void tsbCreateAnswer_Click(object sender, EventArgs e)
        {
            CreateAnswer();
        }
        /// <summary>
        /// 删除答案框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDeleteAnswer_Click(object sender, EventArgs e)
        {
            // The range check keeps -1 or a position beyond the current count from reaching
            // RemoveAt.
            if (KongIndex >= 0 && KongIndex < pnlTianKong.Controls.Count)
            {
                if (MessageBox.Show("确认要删除当前空吗？", "提示"
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    pnlTianKong.Controls.RemoveAt(KongIndex);
                    // Renumbers so that FillIndex equals the count minus the position; for
                    // example, blanks [3,2,1] with the middle one removed become [2,1].
                    for (int i = 0; i < pnlTianKong.Controls.Count; i++)
                    {
                        ((TianKong)pnlTianKong.Controls[i]).FillIndex = pnlTianKong.Controls.Count - i;
                    }
                    // Clears the selection, so a further delete needs a blank to be selected
                    // again.
                    KongIndex = -1;
                }
            }
        }
        #endregion
    }
}
