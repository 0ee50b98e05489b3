/*
 * Edits the accepted answers for a set of blanks. In the tree avtAnswer, each top-level node is
 * one blank that holds an integer proportion in cell 1, and each child is an alternative answer
 * that holds a match mode in cell 1. Two panels fill the control and swap visibility: pnlList
 * shows the tree and the proportion labels, while pnlEdit builds one blank's answers in
 * lsvSubAnswer until SaveSubAnswer copies them back into the tree. GetAnswerXML turns the tree
 * into compressed XML, and SetAnswerXML reads that XML back and appends it to the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using BriraVia.InputTagValue;

using DevComponents.AdvTree;

using Encryption.Compress;

namespace BriraVia.Edit
{
	public class ProFullAttribute : UserControl
	{
		private IContainer components;

		private Panel pnlList;

		private Panel pnlEdit;

		private ToolStrip toolStrip1;

		private DevComponents.DotNetBar.Controls.ListViewEx lsvSubAnswer;

		private DevComponents.DotNetBar.Controls.TextBoxX txtSubAnswer;

		private ToolStrip toolStrip2;

		private ToolStripButton tsbCreateAnswer;

		private ToolStripButton tsbEditAnswer;

		private ToolStripButton tsbDeleteAnswer;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton tsbEditScale;

		private ToolStripLabel toolStripLabel1;

		private ToolStripLabel tslProportion;

		private ToolStripLabel toolStripLabel3;

		private ToolStripLabel tslProportionCount;

		private ToolStripButton tsbAddSubAnswer;

		private ToolStripButton tsbEditSubAnswer;

		private ToolStripSeparator toolStripSeparator2;

		/// <summary>
		/// Its Tag is set to "ADD" or "EDIT" by the create and edit handlers, and SaveSubAnswer
		/// reads it to pick the save path.
		/// </summary>
		private ToolStripButton tsbOKSubAnswer;

		private ToolStripButton tsbCancelSubAnswer;

		private System.Windows.Forms.ColumnHeader columnHeader3;

		private ImageList imlIcon;

		private ToolStripButton tsbDeleteSubAnswer;

		private System.Windows.Forms.ColumnHeader columnHeader4;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripLabel toolStripLabel2;

		/// <summary>
		/// Holds the two match modes added in InitializeComponent. Its text is stored with each
		/// answer in the list view and the tree.
		/// </summary>
		private ToolStripComboBox tscbModel;

		/// <summary>
		/// The tree has two levels: blanks at the root, answers beneath them. ImageIndex 0 marks a
		/// blank and ImageIndex 1 marks an answer.
		/// </summary>
		private AdvTree avtAnswer;

		private NodeConnector nodeConnector1;

		private DevComponents.DotNetBar.ElementStyle elementStyle1;

		private DevComponents.AdvTree.ColumnHeader columnHeader1;

		private DevComponents.AdvTree.ColumnHeader columnHeader2;

		private ToolStripButton tsbConver;

		public ProFullAttribute()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Index 1 selects the second of the two mode entries as the default for new answers.
		/// SetAnswerXML appends without clearing, so call this method before loading to avoid
		/// duplicate blanks.
		/// </summary>
		public void InitializeAttribute()
		{
			this.avtAnswer.Nodes.Clear();
			this.tscbModel.SelectedIndex = 1;
		}

		/// <summary>
		/// Writes one AnswerGroup per blank, in tree order, with Proportion taken from cell 1. Each
		/// child becomes a SubAnswer whose inner text is the answer and whose Model attribute is
		/// the mode. An empty tree still yields a compressed, empty ProgramAnswer root.
		/// </summary>
		public string GetAnswerXML()
		{
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml("<ProgramAnswer></ProgramAnswer>");
				foreach (Node node in this.avtAnswer.Nodes)
				{
					XmlNode xmlNode = xmlDocument.CreateNode(XmlNodeType.Element, "AnswerGroup", "");
					XmlAttribute xmlAttribute = xmlDocument.CreateAttribute("Proportion");
					xmlAttribute.Value = node.Cells[1].Text;
					xmlNode.Attributes.Append(xmlAttribute);
					foreach (Node node2 in node.Nodes)
					{
						XmlNode xmlNode2 = xmlDocument.CreateNode(XmlNodeType.Element, "SubAnswer", "");
						xmlNode2.InnerText = node2.Text;
						xmlAttribute = xmlDocument.CreateAttribute("Model");
						xmlAttribute.Value = node2.Cells[1].Text;
						xmlNode2.Attributes.Append(xmlAttribute);
						xmlNode.AppendChild(xmlNode2);
					}
					xmlDocument.SelectSingleNode("ProgramAnswer").AppendChild(xmlNode);
				}
				return ZipComress.CompressString(xmlDocument.InnerXml);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Expects the compressed string produced by GetAnswerXML. Each AnswerGroup needs a
		/// Proportion attribute; without it, indexing its Value throws. A SubAnswer with no
		/// attributes gets the first mode item as its default.
		/// </summary>
		public void SetAnswerXML(string xml)
		{
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With a null resolver, LoadXml does not fetch external DTDs or entities while
				// parsing.
				xmlDocument.XmlResolver = null;
				string xml2 = ZipComress.DeCompressString(xml);
				xmlDocument.LoadXml(xml2);
				foreach (XmlNode xmlNode in xmlDocument.SelectSingleNode("ProgramAnswer").ChildNodes)
				{
					Node node = new Node();
					// This placeholder title is replaced when ReferAnswerListIndexTitle runs after
					// the loop.
					node.Text = "newNode";
					node.ImageIndex = 0;
					Cell cell = new Cell();
					cell.Text = xmlNode.Attributes["Proportion"].Value;
					node.Cells.Add(cell);
					// Each blank gets its own child column headers, sized 350 and 150, for answer
					// text and mode.
					DevComponents.AdvTree.ColumnHeader columnHeader = new DevComponents.AdvTree.ColumnHeader("答案内容");
					columnHeader.Width.Absolute = 350;
					node.NodesColumns.Add(columnHeader);
					columnHeader = new DevComponents.AdvTree.ColumnHeader("匹配模式");
					columnHeader.Width.Absolute = 150;
					node.NodesColumns.Add(columnHeader);
					foreach (XmlNode xmlNode2 in xmlNode.ChildNodes)
					{
						Node node2 = new Node();
						node2.Text = xmlNode2.InnerText;
						node2.ImageIndex = 1;
						node2.NodesColumnsHeaderVisible = true;
						Cell cell2 = new Cell();
						if (xmlNode2.Attributes.Count > 0)
						{
							cell2.Text = xmlNode2.Attributes["Model"].Value;
						}
						else
						{
							cell2.Text = "包含";
						}
						node2.Cells.Add(cell2);
						node.Nodes.Add(node2);
					}
					this.avtAnswer.Nodes.Add(node);
				}
				// Renumbering must run once all blanks are added. The labels are then refreshed
				// for whatever is selected.
				this.ReferAnswerListIndexTitle();
				this.ReferAnswerProportion();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Counts only top-level nodes, which means the number of blanks.
		/// </summary>
		public int GetFillCount()
		{
			return this.avtAnswer.Nodes.Count;
		}

		/// <summary>
		/// Sums cell 1 over all blanks. int.Parse throws if any cell is not an integer. Values come
		/// from "1" on creation, from the 1–100 dialog, or from loaded XML.
		/// </summary>
		private int GetAnswerProportionCount()
		{
			int num = 0;
			foreach (Node node in this.avtAnswer.Nodes)
			{
				num += int.Parse(node.Cells[1].Text);
			}
			return num;
		}

		/// <summary>
		/// Climbs parents until it reaches a root node, so a blank maps to itself and an answer
		/// maps to its blank. A null input returns null.
		/// </summary>
		private Node AnswerScaleNode(Node node)
		{
			Node result;
			if (node == null)
			{
				result = null;
			}
			else
			{
				if (node.Parent == null)
				{
					result = node;
				}
				else
				{
					result = this.AnswerScaleNode(node.Parent);
				}
			}
			return result;
		}

		/// <summary>
		/// For proportions 2, 3 and 5 with an answer under the second blank selected: num is 3 and
		/// the total is 10, so the labels show "0.30" and "3/10". With no selection, the total is
		/// forced to 0 and the labels reset to "0.00" and "0/0".
		/// </summary>
		private void ReferAnswerProportion()
		{
			int answerProportionCount = this.GetAnswerProportionCount();
			Node node = this.AnswerScaleNode(this.avtAnswer.SelectedNode);
			int num = 0;
			if (node == null)
			{
				answerProportionCount = 0;
			}
			else
			{
				num = int.Parse(node.Cells[1].Text);
			}
			if (answerProportionCount > 0)
			{
				this.tslProportion.Text = ((float)num / (float)answerProportionCount).ToString("0.00");
				this.tslProportionCount.Text = num.ToString() + "/" + answerProportionCount.ToString();
			}
			else
			{
				this.tslProportion.Text = "0.00";
				this.tslProportionCount.Text = "0/0";
			}
		}

		/// <summary>
		/// Removes only space characters before comparing, so "a b" and "ab" count as duplicates.
		/// Empty or all-space input is rejected. The comparison is case-sensitive.
		/// </summary>
		private bool CheckSubAnswer()
		{
			string text = this.txtSubAnswer.Text.Replace(" ", "");
			bool result;
			if (text.Equals(""))
			{
				MessageBox.Show("答案内容不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			else
			{
				foreach (ListViewItem listViewItem in this.lsvSubAnswer.Items)
				{
					if (listViewItem.Text.Replace(" ", "").Equals(text))
					{
						MessageBox.Show("多个可用的标准答案在同一个空当中不能重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						result = false;
						return result;
					}
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Tag is set only by tsbCreateAnswer_Click and tsbEditAnswer_Click, so the edit panel must
		/// be opened through one of them before saving.
		/// </summary>
		private void SaveSubAnswer()
		{
			if (this.tsbOKSubAnswer.Tag.ToString().Equals("ADD"))
			{
				this.SaveAddAnswer();
			}
			else
			{
				this.SaveEditAnswer();
			}
			this.pnlList.Visible = true;
			this.pnlEdit.Visible = false;
		}

		/// <summary>
		/// A new blank always starts with proportion "1" and goes at the end of the tree. An empty
		/// list still creates a blank with no answers.
		/// </summary>
		private void SaveAddAnswer()
		{
			Node node = new Node();
			node.Text = "newNode";
			node.Selectable = true;
			node.ImageIndex = 0;
			Cell cell = new Cell();
			cell.Text = "1";
			node.Cells.Add(cell);
			foreach (ListViewItem listViewItem in this.lsvSubAnswer.Items)
			{
				Node node2 = new Node();
				node2.ImageIndex = 1;
				node2.Text = listViewItem.Text;
				cell = new Cell();
				cell.Text = listViewItem.SubItems[1].Text;
				node2.Cells.Add(cell);
				node.Nodes.Add(node2);
			}
			this.avtAnswer.Nodes.Add(node);
			this.ReferAnswerListIndexTitle();
			node.Expand();
		}

		/// <summary>
		/// Relies on the tree selection left by tsbEditAnswer_Click, moving from an answer up to
		/// its blank. Only the children are replaced; the blank's proportion cell is kept.
		/// </summary>
		private void SaveEditAnswer()
		{
			Node node = this.avtAnswer.SelectedNode;
			if (node.Parent != null)
			{
				node = node.Parent;
			}
			node.Nodes.Clear();
			Cell cell = new Cell();
			foreach (ListViewItem listViewItem in this.lsvSubAnswer.Items)
			{
				Node node2 = new Node();
				node2.ImageIndex = 1;
				node2.Text = listViewItem.Text;
				cell = new Cell();
				cell.Text = listViewItem.SubItems[1].Text;
				node2.Cells.Add(cell);
				node.Nodes.Add(node2);
			}
			node.Expand();
		}

		/// <summary>
		/// Titles follow each node's position. After deleting the second of three blanks, the
		/// remaining two become 空1 and 空2.
		/// </summary>
		private void ReferAnswerListIndexTitle()
		{
			foreach (Node node in this.avtAnswer.Nodes)
			{
				this.avtAnswer.Nodes[node.Index].Text = "空" + (node.Index + 1).ToString();
			}
		}

		private void tsbCreateAnswer_Click(object sender, EventArgs e)
		{
			this.pnlEdit.Visible = true;
			this.pnlList.Visible = false;
			this.txtSubAnswer.Text = "";
			this.lsvSubAnswer.Items.Clear();
			this.tsbOKSubAnswer.Tag = "ADD";
		}

		/// <summary>
		/// Copies the selected blank's answers and modes into the list view, whether the blank
		/// itself or one of its answers is selected.
		/// </summary>
		private void tsbEditAnswer_Click(object sender, EventArgs e)
		{
			if (this.avtAnswer.SelectedNode != null)
			{
				this.txtSubAnswer.Text = "";
				this.lsvSubAnswer.Items.Clear();
				this.tsbOKSubAnswer.Tag = "EDIT";
				Node parent = this.avtAnswer.SelectedNode;
				if (parent.Parent != null)
				{
					parent = parent.Parent;
				}
				foreach (Node node in parent.Nodes)
				{
					ListViewItem listViewItem = new ListViewItem();
					listViewItem.Text = node.Text;
					listViewItem.SubItems.Add(node.Cells[1].Text);
					this.lsvSubAnswer.Items.Add(listViewItem);
				}
				this.pnlEdit.Visible = true;
				this.pnlList.Visible = false;
			}
			else
			{
				MessageBox.Show("请选择需要修改的答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Deleting always removes a whole blank, even when an answer under it is selected. The
		/// remaining blanks are then renumbered.
		/// </summary>
		private void tsbDeleteAnswer_Click(object sender, EventArgs e)
		{
			if (this.avtAnswer.SelectedNodes.Count > 0)
			{
				if (MessageBox.Show("确认要删除这一个空的所有答案吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK && this.avtAnswer.SelectedNode != null)
				{
					if (this.avtAnswer.SelectedNode.Parent != null)
					{
						this.avtAnswer.Nodes.Remove(this.avtAnswer.SelectedNode.Parent);
					}
					else
					{
						this.avtAnswer.Nodes.Remove(this.avtAnswer.SelectedNode);
					}
					this.ReferAnswerListIndexTitle();
				}
			}
			else
			{
				MessageBox.Show("请选择需要删除的一组答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Wraps the selected text in ※ markers, so "sum" becomes "※sum※". With nothing selected,
		/// it inserts a single ※ at the caret.
		/// </summary>
		private void tsbConver_Click(object sender, EventArgs e)
		{
			string selectedText = this.txtSubAnswer.SelectedText;
			if (string.IsNullOrEmpty(selectedText))
			{
				this.txtSubAnswer.SelectedText = "※";
			}
			else
			{
				this.txtSubAnswer.SelectedText = string.Format("※{0}※", selectedText);
			}
		}

		/// <summary>
		/// The dialog limits the value to 1–100. Each selected node writes the value to its blank,
		/// so several selected answers of one blank all set the same cell.
		/// </summary>
		private void tsbEditScale_Click(object sender, EventArgs e)
		{
			if (this.avtAnswer.SelectedNodes.Count > 0)
			{
				IntegerValueForm integerValueForm = new IntegerValueForm();
				integerValueForm.MaxValue = 100;
				integerValueForm.MinValue = 1;
				integerValueForm.Value = 1;
				if (integerValueForm.ShowDialog() == DialogResult.OK)
				{
					foreach (Node node in this.avtAnswer.SelectedNodes)
					{
						if (node.Parent != null)
						{
							node.Parent.Cells[1].Text = integerValueForm.Value.ToString();
						}
						else
						{
							// For a root node, Nodes[node.Index] is the node itself.
							this.avtAnswer.Nodes[node.Index].Cells[1].Text = integerValueForm.Value.ToString();
						}
					}
					this.ReferAnswerProportion();
				}
			}
			else
			{
				MessageBox.Show("请选择需要修改分数比例的答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void avtAnswer_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ReferAnswerProportion();
		}

		private void tsbAddSubAnswer_Click(object sender, EventArgs e)
		{
			if (this.CheckSubAnswer())
			{
				// Stores the text as typed, spaces kept, even though the duplicate check ignores
				// spaces.
				this.lsvSubAnswer.Items.Add(this.txtSubAnswer.Text).SubItems.Add(this.tscbModel.Text);
				this.txtSubAnswer.Text = "";
			}
		}

		private void tsbEditSubAnswer_Click(object sender, EventArgs e)
		{
			if (this.lsvSubAnswer.Items.Count > 0)
			{
				if (this.lsvSubAnswer.SelectedItems.Count > 0)
				{
					// If the text is unchanged apart from spaces, the duplicate check is skipped.
					// Otherwise CheckSubAnswer would match the edited item against itself and
					// reject it.
					if (this.txtSubAnswer.Text.Replace(" ", "").Equals(this.lsvSubAnswer.SelectedItems[0].Text.Replace(" ", "")) || this.CheckSubAnswer())
					{
						this.lsvSubAnswer.SelectedItems[0].Text = this.txtSubAnswer.Text;
						this.lsvSubAnswer.SelectedItems[0].SubItems[1].Text = this.tscbModel.Text;
						this.txtSubAnswer.Text = "";
					}
				}
				else
				{
					MessageBox.Show("请选择一项需要修改的答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show("列表中没有可用的标准答案，无法修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void tsbOKSubAnswer_Click(object sender, EventArgs e)
		{
			this.SaveSubAnswer();
		}

		private void tsbCancelSubAnswer_Click(object sender, EventArgs e)
		{
			this.pnlList.Visible = true;
			this.pnlEdit.Visible = false;
		}

		/// <summary>
		/// Loads the selected answer and its mode back into the editor, so tsbEditSubAnswer_Click
		/// can change them.
		/// </summary>
		private void lsvSubAnswer_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lsvSubAnswer.Items.Count > 0 && this.lsvSubAnswer.SelectedItems.Count > 0)
			{
				this.txtSubAnswer.Text = this.lsvSubAnswer.SelectedItems[0].Text;
				this.tscbModel.Text = this.lsvSubAnswer.SelectedItems[0].SubItems[1].Text;
			}
		}

		private void tsbDeleteSubAnswer_Click(object sender, EventArgs e)
		{
			if (this.lsvSubAnswer.SelectedItems.Count > 0)
			{
				this.lsvSubAnswer.Items.Remove(this.lsvSubAnswer.SelectedItems[0]);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both panels fill the whole control, and pnlEdit starts hidden. The imlIcon keys at 0 and
		/// 1 match the ImageIndex values used for blanks and answers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ProFullAttribute));
			this.pnlList = new Panel();
			this.avtAnswer = new AdvTree();
			this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
			this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
			this.nodeConnector1 = new NodeConnector();
			this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
			this.toolStrip1 = new ToolStrip();
			this.tsbCreateAnswer = new ToolStripButton();
			this.tsbEditAnswer = new ToolStripButton();
			this.tsbDeleteAnswer = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.tsbEditScale = new ToolStripButton();
			this.toolStripLabel1 = new ToolStripLabel();
			this.tslProportion = new ToolStripLabel();
			this.toolStripLabel3 = new ToolStripLabel();
			this.tslProportionCount = new ToolStripLabel();
			this.imlIcon = new ImageList(this.components);
			this.pnlEdit = new Panel();
			this.lsvSubAnswer = new DevComponents.DotNetBar.Controls.ListViewEx();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.txtSubAnswer = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.toolStrip2 = new ToolStrip();
			this.tsbAddSubAnswer = new ToolStripButton();
			this.tsbEditSubAnswer = new ToolStripButton();
			this.tsbDeleteSubAnswer = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.tsbConver = new ToolStripButton();
			this.toolStripLabel2 = new ToolStripLabel();
			this.tscbModel = new ToolStripComboBox();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.tsbOKSubAnswer = new ToolStripButton();
			this.tsbCancelSubAnswer = new ToolStripButton();
			this.pnlList.SuspendLayout();
			((ISupportInitialize)this.avtAnswer).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.pnlEdit.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			base.SuspendLayout();
			this.pnlList.Controls.Add(this.avtAnswer);
			this.pnlList.Controls.Add(this.toolStrip1);
			this.pnlList.Dock = DockStyle.Fill;
			this.pnlList.Location = new Point(0, 0);
			this.pnlList.Name = "pnlList";
			this.pnlList.Size = new Size(841, 373);
			this.pnlList.TabIndex = 0;
			this.avtAnswer.AccessibleRole = AccessibleRole.Outline;
			this.avtAnswer.BackColor = Color.White;
			this.avtAnswer.BackgroundStyle.Class = "TreeBorderKey";
			this.avtAnswer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.avtAnswer.Columns.Add(this.columnHeader1);
			this.avtAnswer.Columns.Add(this.columnHeader2);
			this.avtAnswer.Dock = DockStyle.Fill;
			this.avtAnswer.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.avtAnswer.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			this.avtAnswer.Location = new Point(0, 27);
			this.avtAnswer.Name = "avtAnswer";
			this.avtAnswer.NodesConnector = this.nodeConnector1;
			this.avtAnswer.NodeStyle = this.elementStyle1;
			this.avtAnswer.PathSeparator = ";";
			this.avtAnswer.SelectionBoxStyle = eSelectionStyle.HighlightCells;
			this.avtAnswer.Size = new Size(841, 346);
			this.avtAnswer.Styles.Add(this.elementStyle1);
			this.avtAnswer.TabIndex = 1;
			this.columnHeader1.Name = "columnHeader1";
			this.columnHeader1.Text = "错误位置行代码答案";
			this.columnHeader1.Width.Absolute = 266;
			this.columnHeader2.Name = "columnHeader2";
			this.columnHeader2.Text = "分数比例";
			this.columnHeader2.Width.Absolute = 150;
			this.nodeConnector1.LineColor = SystemColors.ControlText;
			this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle1.Name = "elementStyle1";
			this.elementStyle1.TextColor = SystemColors.ControlText;
			this.toolStrip1.BackColor = Color.White;
			this.toolStrip1.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			ToolStripItem[] toolStripItems = new ToolStripItem[]
			{
				this.tsbCreateAnswer,
				this.tsbEditAnswer,
				this.tsbDeleteAnswer,
				this.toolStripSeparator1,
				this.tsbEditScale,
				this.toolStripLabel1,
				this.tslProportion,
				this.toolStripLabel3,
				this.tslProportionCount
			};
			this.toolStrip1.Items.AddRange(toolStripItems);
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(841, 27);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.tsbCreateAnswer.Image = Properties.Resources.新建;
			this.tsbCreateAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbCreateAnswer.Name = "tsbCreateAnswer";
			this.tsbCreateAnswer.Size = new Size(85, 24);
			this.tsbCreateAnswer.Text = "新建答案";
			this.tsbCreateAnswer.Click += new EventHandler(this.tsbCreateAnswer_Click);
			this.tsbEditAnswer.Image = Properties.Resources.修改;
			this.tsbEditAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbEditAnswer.Name = "tsbEditAnswer";
			this.tsbEditAnswer.Size = new Size(85, 24);
			this.tsbEditAnswer.Text = "编辑答案";
			this.tsbEditAnswer.Click += new EventHandler(this.tsbEditAnswer_Click);
			this.tsbDeleteAnswer.Image = Properties.Resources.删除;
			this.tsbDeleteAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbDeleteAnswer.Name = "tsbDeleteAnswer";
			this.tsbDeleteAnswer.Size = new Size(85, 24);
			this.tsbDeleteAnswer.Text = "删除答案";
			this.tsbDeleteAnswer.Click += new EventHandler(this.tsbDeleteAnswer_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 27);
			this.tsbEditScale.Image = Properties.Resources.分数比例;
			this.tsbEditScale.ImageTransparentColor = Color.Magenta;
			this.tsbEditScale.Name = "tsbEditScale";
			this.tsbEditScale.Size = new Size(85, 24);
			this.tsbEditScale.Text = "修改比例";
			this.tsbEditScale.Click += new EventHandler(this.tsbEditScale_Click);
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(121, 24);
			this.toolStripLabel1.Text = "当前空所占比例：";
			this.tslProportion.Name = "tslProportion";
			this.tslProportion.Size = new Size(36, 24);
			this.tslProportion.Text = "0.00";
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new Size(107, 24);
			this.toolStripLabel3.Text = "比例计算方式：";
			this.tslProportionCount.Name = "tslProportionCount";
			this.tslProportionCount.Size = new Size(31, 24);
			this.tslProportionCount.Text = "0/0";
			this.imlIcon.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imlIcon.ImageStream");
			this.imlIcon.TransparentColor = Color.Transparent;
			this.imlIcon.Images.SetKeyName(0, "AnswerGroup");
			this.imlIcon.Images.SetKeyName(1, "Answer");
			this.pnlEdit.Controls.Add(this.lsvSubAnswer);
			this.pnlEdit.Controls.Add(this.txtSubAnswer);
			this.pnlEdit.Controls.Add(this.toolStrip2);
			this.pnlEdit.Dock = DockStyle.Fill;
			this.pnlEdit.Location = new Point(0, 0);
			this.pnlEdit.Name = "pnlEdit";
			this.pnlEdit.Size = new Size(841, 373);
			this.pnlEdit.TabIndex = 1;
			this.pnlEdit.Visible = false;
			this.lsvSubAnswer.BackColor = Color.White;
			this.lsvSubAnswer.Border.Class = "ListViewBorder";
			this.lsvSubAnswer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lsvSubAnswer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{
				this.columnHeader3,
				this.columnHeader4
			});
			this.lsvSubAnswer.DisabledBackColor = Color.Empty;
			this.lsvSubAnswer.Dock = DockStyle.Fill;
			this.lsvSubAnswer.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lsvSubAnswer.ForeColor = Color.Black;
			this.lsvSubAnswer.FullRowSelect = true;
			this.lsvSubAnswer.GridLines = true;
			this.lsvSubAnswer.Location = new Point(0, 48);
			this.lsvSubAnswer.MultiSelect = false;
			this.lsvSubAnswer.Name = "lsvSubAnswer";
			this.lsvSubAnswer.Size = new Size(841, 325);
			this.lsvSubAnswer.TabIndex = 2;
			this.lsvSubAnswer.UseCompatibleStateImageBehavior = false;
			this.lsvSubAnswer.View = View.Details;
			this.lsvSubAnswer.SelectedIndexChanged += new EventHandler(this.lsvSubAnswer_SelectedIndexChanged);
			this.columnHeader3.Text = "错误位置行正确答案";
			this.columnHeader3.Width = 300;
			this.columnHeader4.Text = "匹配模式";
			this.columnHeader4.Width = 100;
			this.txtSubAnswer.BackColor = Color.White;
			this.txtSubAnswer.Border.Class = "TextBoxBorder";
			this.txtSubAnswer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtSubAnswer.DisabledBackColor = Color.White;
			this.txtSubAnswer.Dock = DockStyle.Top;
			this.txtSubAnswer.ForeColor = Color.Black;
			this.txtSubAnswer.Location = new Point(0, 27);
			this.txtSubAnswer.Name = "txtSubAnswer";
			this.txtSubAnswer.Size = new Size(841, 21);
			this.txtSubAnswer.TabIndex = 1;
			this.toolStrip2.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			ToolStripItem[] toolStripItems2 = new ToolStripItem[]
			{
				this.tsbAddSubAnswer,
				this.tsbEditSubAnswer,
				this.tsbDeleteSubAnswer,
				this.toolStripSeparator3,
				this.tsbConver,
				this.toolStripLabel2,
				this.tscbModel,
				this.toolStripSeparator2,
				this.tsbOKSubAnswer,
				this.tsbCancelSubAnswer
			};
			this.toolStrip2.Items.AddRange(toolStripItems2);
			this.toolStrip2.Location = new Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new Size(841, 27);
			this.toolStrip2.TabIndex = 0;
			this.toolStrip2.Text = "toolStrip2";
			this.tsbAddSubAnswer.Image = Properties.Resources.新建;
			this.tsbAddSubAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbAddSubAnswer.Name = "tsbAddSubAnswer";
			this.tsbAddSubAnswer.Size = new Size(99, 24);
			this.tsbAddSubAnswer.Text = "添加子答案";
			this.tsbAddSubAnswer.Click += new EventHandler(this.tsbAddSubAnswer_Click);
			this.tsbEditSubAnswer.Image = Properties.Resources.修改;
			this.tsbEditSubAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbEditSubAnswer.Name = "tsbEditSubAnswer";
			this.tsbEditSubAnswer.Size = new Size(99, 24);
			this.tsbEditSubAnswer.Text = "修改子答案";
			this.tsbEditSubAnswer.Click += new EventHandler(this.tsbEditSubAnswer_Click);
			this.tsbDeleteSubAnswer.Image = Properties.Resources.删除;
			this.tsbDeleteSubAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbDeleteSubAnswer.Name = "tsbDeleteSubAnswer";
			this.tsbDeleteSubAnswer.Size = new Size(99, 24);
			this.tsbDeleteSubAnswer.Text = "删除子答案";
			this.tsbDeleteSubAnswer.Click += new EventHandler(this.tsbDeleteSubAnswer_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(6, 27);
			this.tsbConver.Image = Properties.Resources.huanwei;
			this.tsbConver.ImageTransparentColor = Color.Magenta;
			this.tsbConver.Name = "tsbConver";
			this.tsbConver.Size = new Size(85, 24);
			this.tsbConver.Text = "换位标记";
			this.tsbConver.ToolTipText = "示例：sum=※sum※+※array[i]※;\r\n※包括的字符串前后可互换";
			this.tsbConver.Click += new EventHandler(this.tsbConver_Click);
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new Size(79, 24);
			this.toolStripLabel2.Text = "匹配模式：";
			this.tscbModel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscbModel.Items.AddRange(new object[]
			{
				"包含",
				"绝对"
			});
			this.tscbModel.Name = "tscbModel";
			this.tscbModel.Size = new Size(121, 27);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 27);
			this.tsbOKSubAnswer.Image = Properties.Resources.保存;
			this.tsbOKSubAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbOKSubAnswer.Name = "tsbOKSubAnswer";
			this.tsbOKSubAnswer.Size = new Size(57, 24);
			this.tsbOKSubAnswer.Text = "确认";
			this.tsbOKSubAnswer.Click += new EventHandler(this.tsbOKSubAnswer_Click);
			this.tsbCancelSubAnswer.Image = Properties.Resources.取消;
			this.tsbCancelSubAnswer.ImageTransparentColor = Color.Magenta;
			this.tsbCancelSubAnswer.Name = "tsbCancelSubAnswer";
			this.tsbCancelSubAnswer.Size = new Size(57, 24);
			this.tsbCancelSubAnswer.Text = "返回";
			this.tsbCancelSubAnswer.Click += new EventHandler(this.tsbCancelSubAnswer_Click);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.pnlEdit);
			base.Controls.Add(this.pnlList);
			base.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Name = "ProFullAttribute";
			base.Size = new Size(841, 373);
			this.pnlList.ResumeLayout(false);
			this.pnlList.PerformLayout();
			((ISupportInitialize)this.avtAnswer).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.pnlEdit.ResumeLayout(false);
			this.pnlEdit.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
