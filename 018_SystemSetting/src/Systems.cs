/*
 * Backs the system settings window: each click, toggle, slider or list change updates the visible
 * control and hands it to ProgValue, whose public static StrutValue fields are saved to an XML
 * file. On load, ProgValue defaults are set first, the XML file then overrides them unless
 * Program.isRetry is set, and ProgValue finally pushes the values into the controls under
 * pMiddleContent. Saving happens when a left-side icon switches panels and again when the form
 * closes, rewriting the whole file each time. Switch and slider controls find their labels by
 * name, swapping the pb or tb prefix for lbl.
 */
namespace SystemSetting
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using System.Windows.Forms;
	using System.Xml;

	public partial class Systems : Form
	{
		/// <summary>
		/// Scratch fields shared by the event handlers; each handler overwrites them before use, so
		/// they carry no state between events.
		/// </summary>
		private int clickIndex;
		private PictureBox currentPB;
		private Button currentBtn;
		private ComboBox currentCB;
		private TrackBar currentTB;
		private Control[] controlBoxArr;
		private bool switchStatus;

		/// <summary>
		/// Reflection scratch state reused by the XML save and read routines.
		/// </summary>
		private XmlNode ParentNode;
		private FieldInfo[] myFieldInfo;
		private Type myType;
		private XmlNode subNode;
		private FieldInfo[] mySub;
		private XmlAttribute att;
		private object tempo;

		public Systems()
		{
			this.InitializeComponent();
			// Registered per form instance, so every unhandled exception in the domain is logged
			// to the error file.
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
		}

		private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
		{
			try
			{
				// Thread aborts are ignored. If the object is not an Exception, the cast gives
				// null, and the empty catch absorbs the failure so the handler itself never
				// throws.
				if (!(args.ExceptionObject is ThreadAbortException))
				{
					Exception exception = args.ExceptionObject as Exception;
					LogErrorRecords(Application.StartupPath + "\\ErrorSystems.log", exception.Message + "\r\n" + exception.Source + "\r\n" + exception.StackTrace);
				}
			}
			catch
			{
			}
		}

		private static void LogErrorRecords(string fileName, string content)
		{
			// Each record is prefixed with the local timestamp; WriteLine adds another line break,
			// leaving a blank line between records.
			content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
			string path = fileName;
			StreamWriter writer;
			if (File.Exists(path))
			{
				writer = File.AppendText(path);
			}
			else
			{
				writer = File.CreateText(path);
			}
			writer.WriteLine(content);
			writer.Close();
		}

		private void pbReturn_MouseHover(object sender, EventArgs e)
		{
			this.pbReturn.Image = SystemSetting.Properties.Resources.returnhover;
		}

		private void pbReturn_MouseLeave(object sender, EventArgs e)
		{
			this.pbReturn.Image = SystemSetting.Properties.Resources.Return;
		}

		private void Personalize_Shown(object sender, EventArgs e)
		{
			Height = 860;
			pScreen.Visible = true;
			try
			{
				// The trackbar starts from the label text; a non-numeric or out-of-range value
				// makes the assignment throw, and 16 is used instead.
				this.tbVolume.Value = int.Parse(this.lblVolume.Text);
			}
			catch
			{
				this.tbVolume.Value = 16;
			}
		}

		private void Personalize_Load(object sender, EventArgs e)
		{
			// Order matters: defaults first, then saved values override them, then the result is
			// applied to the controls.
			ProgValue.SetInitValue();
			if (!(Program.isRetry))
			{
				this.ReadPersonalizeXML();
			}
			ProgValue.SetCtrlValue(pMiddleContent);
		}

		private void pbLeftIcon_Click(object sender, EventArgs e)
		{
			currentPB = (PictureBox)sender;
			// Tags run 1 to 14; for example Tag "3" gives index 2, so only pNotificationAction
			// stays visible. A tag outside that range throws.
			clickIndex = int.Parse(currentPB.Tag.ToString()) - 1;
			bool[] visibleValus = new bool[14];
			visibleValus[clickIndex] = true;
			this.pScreen.Visible = visibleValus[0];
			this.pSound.Visible = visibleValus[1];
			this.pNotificationAction.Visible = visibleValus[2];
			this.pFocusToAssistant.Visible = visibleValus[3];
			this.pPowerAndSleep.Visible = visibleValus[4];
			this.pBattery.Visible = visibleValus[5];
			this.pStorage.Visible = visibleValus[6];
			this.pTabletPC.Visible = visibleValus[7];
			this.pMultitasking.Visible = visibleValus[8];
			this.pToThisComputer.Visible = visibleValus[9];
			this.pExperienceSharing.Visible = visibleValus[10];
			this.pClipboard.Visible = visibleValus[11];
			this.pRemoteDesktop.Visible = visibleValus[12];
			this.pAbout.Visible = visibleValus[13];
			// Every panel switch persists the current settings.
			this.SystemsSaveXML();
		}

		private void pbCloseBox_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void pbMinimizeBox_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		private void pbMaximumBox_Click(object sender, EventArgs e)
		{
			this.WindowState = WindowState == FormWindowState.Normal ? FormWindowState.Maximized : FormWindowState.Normal;
			this.pbMaximumBox.Image = WindowState == FormWindowState.Normal ? SystemSetting.Properties.Resources.MaximumBox2 : SystemSetting.Properties.Resources.MaximumBox1;
		}

		private void pbMiddleContentSwitch_Click(object sender, EventArgs e)
		{
			currentPB = (PictureBox)sender;
			// Tag holds the current state as a bool or its text; it is flipped, and the image and
			// label follow the new state.
			switchStatus = bool.Parse(currentPB.Tag.ToString());
			currentPB.Tag = !switchStatus;
			currentPB.Image = !switchStatus ? SystemSetting.Properties.Resources.SwitchButtonOpen : SystemSetting.Properties.Resources.SwitchButtonClose;
			// For example "pbWifi" becomes "lblWifi"; Replace changes every "pb" in the name, not
			// only the prefix.
			string propertyName = currentPB.Name.Replace("pb", "lbl");
			controlBoxArr = pMiddleContent.Controls.Find(propertyName, true);
			if ((controlBoxArr.Length != 0))
			{
				((Label)controlBoxArr[0]).Text = !switchStatus ? "开" : "关";
			}
			ProgValue.SetStaticPictureBoxValue(currentPB);
		}

		/// <summary>
		/// Shows the stored state without toggling it, so a panel that becomes visible reflects
		/// values loaded earlier.
		/// </summary>
		private void pbMiddleContentSwitch_VisibleChanged(object sender, EventArgs e)
		{
			currentPB = (PictureBox)sender;
			switchStatus = bool.Parse(currentPB.Tag.ToString());
			currentPB.Image = switchStatus ? SystemSetting.Properties.Resources.SwitchButtonOpen : SystemSetting.Properties.Resources.SwitchButtonClose;
			string propertyName = currentPB.Name.Replace("pb", "lbl");
			controlBoxArr = pMiddleContent.Controls.Find(propertyName, true);
			if ((controlBoxArr.Length != 0))
			{
				((Label)controlBoxArr[0]).Text = switchStatus ? "开" : "关";
			}
		}

		private void pbControlBox_MouseHover(object sender, EventArgs e)
		{
			((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
		}

		private void pbControlBox_MouseLeave(object sender, EventArgs e)
		{
			((PictureBox)sender).BorderStyle = BorderStyle.None;
		}

		private void pbMiddleContentCheckedUnChecked_Click(object sender, EventArgs e)
		{
			currentPB = (PictureBox)sender;
			switchStatus = bool.Parse(currentPB.Tag.ToString());
			currentPB.Tag = !switchStatus;
			// The checked image is shown when the new state is true.
			currentPB.Image = !switchStatus ? SystemSetting.Properties.Resources.CheckBoxChecked_Blue : SystemSetting.Properties.Resources.CheckBoxUnChecked;
			ProgValue.SetStaticCheckBoxValue(currentPB);
		}

		private void SystemsSaveXML()
		{
			// Builds a fresh document under Root with one element per public static ProgValue
			// field and one attribute per StrutValue field, then overwrites the file. Every such
			// field must hold a StrutValue, since each is cast; null strings are written as empty
			// attributes.
			XmlDocument xmlDoc = new XmlDocument();
			ParentNode = xmlDoc.CreateNode(XmlNodeType.Element, "Root", null);
			xmlDoc.AppendChild(ParentNode);
			myType = typeof(ProgValue);
			myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);
			for (int i = 0; (i < myFieldInfo.Length); i++)
			{
				subNode = xmlDoc.CreateNode(XmlNodeType.Element, myFieldInfo[i].Name, null);
				mySub = typeof(StrutValue).GetFields();
				for (int subi = 0; (subi < mySub.Length); subi++)
				{
					att = xmlDoc.CreateAttribute(mySub[subi].Name);
					// GetValue on a static field ignores the instance argument, so passing this
					// has no effect.
					att.Value = mySub[subi].GetValue(((StrutValue)myFieldInfo[i].GetValue(this))) != null ? mySub[subi].GetValue(((StrutValue)myFieldInfo[i].GetValue(this))).ToString() : "";
					subNode.Attributes.Append(att);
				}
				ParentNode.AppendChild(subNode);
			}
			xmlDoc.Save(Program.SystemXmlFileName);
			return;
		}

		private void ReadPersonalizeXML()
		{
			XmlDocument xmlDoc = new XmlDocument();
			// Without a saved file the defaults from SetInitValue stay in place.
			if (!(File.Exists(Program.SystemXmlFileName)))
			{
				return;
			}
			xmlDoc.Load(Program.SystemXmlFileName);
			ParentNode = xmlDoc.SelectSingleNode("Root");
			myType = typeof(ProgValue);
			myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);
			for (int i = 0; (i < myFieldInfo.Length); i++)
			{
				// Fields with no matching element keep their current values.
				subNode = ParentNode.SelectSingleNode(myFieldInfo[i].Name);
				if ((subNode != null))
				{
					mySub = typeof(StrutValue).GetFields();
					// The struct is boxed so FieldInfo.SetValue can change the copy in place;
					// without the write-back below the parsed values would be lost.
					tempo = ((StrutValue)myFieldInfo[i].GetValue(this));
					for (int subi = 0; (subi < mySub.Length); subi++)
					{
						att = subNode.Attributes[mySub[subi].Name.ToString()];
						// Indexes 5, 6 and 7 are expected to be ValueIndex, RGBValue and
						// ValueStatus in declaration order and are parsed as int, int and bool;
						// the rest are strings. Every attribute must be present and parseable, or
						// the load fails.
						switch (subi)
						{
							case 5:
							{
								mySub[subi].SetValue(tempo, int.Parse(att.Value.ToString()));
								break;
							}
							case 6:
							{
								mySub[subi].SetValue(tempo, int.Parse(att.Value.ToString()));
								break;
							}
							case 7:
							{
								mySub[subi].SetValue(tempo, bool.Parse(att.Value.ToString()));
								break;
							}
							default:
							{
								mySub[subi].SetValue(tempo, att.Value.ToString());
								break;
							}
						}
					}
					myFieldInfo[i].SetValue(this, tempo);
				}
			}
		}

		private void cbSystemsComBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			currentCB = (ComboBox)sender;
			// SelectedIndex is -1 when the selection is cleared; that is not recorded.
			if ((currentCB.SelectedIndex == -1))
			{
				return;
			}
			ProgValue.SetStaticComboBoxValue(currentCB);
		}

		private void pbPictureBoxRadioButton_VisibleChanged(object sender, EventArgs e)
		{
			currentPB = (PictureBox)sender;
		}

		private void pbPictureBoxCheckBox_VisibleChanged(object sender, EventArgs e)
		{
			currentPB = (PictureBox)sender;
			switchStatus = bool.Parse(currentPB.Tag.ToString());
			currentPB.Image = switchStatus ? SystemSetting.Properties.Resources.CheckBoxChecked_Blue : SystemSetting.Properties.Resources.CheckBoxUnChecked;
		}

		private void llPravicyShow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://go.microsoft.com/fwlink/?linkid=123161");
		}

		private void llMicrosoftService_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("https://go.microsoft.com/fwlink/?linkid=246338");
		}

		private void btnMiddleContentButtonClicked_Click(object sender, EventArgs e)
		{
			currentBtn = (Button)sender;
			// Tag marks the button as pressed, and disabling it means each button is recorded at
			// most once.
			currentBtn.Tag = true;
			currentBtn.Enabled = false;
			ProgValue.SetStaticButtonValue(currentBtn);
		}

		private void tbMiddleContentTraceBarScrolling_Scroll(object sender, EventArgs e)
		{
			currentTB = (TrackBar)sender;
			string value = currentTB.Value.ToString();
			// For example "tbVolume" maps to "lblVolume", which both receives the value and keys
			// the stored setting.
			string propertyName = currentTB.Name.Replace("tb", "lbl");
			controlBoxArr = pMiddleContent.Controls.Find(propertyName, true);
			if ((controlBoxArr.Length != 0))
			{
				((Label)controlBoxArr[0]).Text = value;
			}
			ProgValue.SetStaticLabelValue(propertyName, value);
		}

		private void btnRenameThiscomputer_Click(object sender, EventArgs e)
		{
			关于.SystemAbout renameDialog = new 关于.SystemAbout();
			DialogResult dialogResult = renameDialog.ShowDialog();
			// Both Yes and No count as a completed rename; the new name is shown, stored, and the
			// button is disabled.
			if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.No)
			{
				this.btnRenameThiscomputer.Enabled = false;
				this.lblComputerName.Text = renameDialog.ComputerName;
				ProgValue.SetStaticLabelValue(this.lblComputerName.Name, this.lblComputerName.Text);
			}
		}

		private void Systems_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing always saves, so changes made since the last panel switch are kept.
			this.SystemsSaveXML();
		}

		protected override void Dispose(bool disposing)
		{
			// Releases designer-created components before the base form disposes.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
