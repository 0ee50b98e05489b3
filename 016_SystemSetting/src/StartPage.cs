/*
 * A Windows Forms window that imitates a browser settings page. Clicking an icon in the left
 * column shows one of seventeen settings panels in pMiddleContent. Switches, check boxes, track
 * bars, buttons and combo boxes in those panels pass their new state to the matching
 * ProgValue.SetStatic… method. On load, ProgValue's public static fields are filled by reflection
 * from the XML file at Program.EdgeXmlFileName (unless Program.isRetry is set), and every section
 * switch writes those fields back to that file. Unhandled exceptions in the app domain are
 * appended, with a timestamp, to ErrorTimeLanguage.log in the startup folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml;
using SystemSetting.Properties;
using System.Reflection;
using System.Diagnostics;
using System.Threading;

namespace SystemSetting
{
    public partial class StartPage : Form
    {
        /// <summary>
        /// Receives unhandled exceptions from the whole app domain once the constructor subscribes
        /// it. The outer catch swallows any failure so that logging can never raise a second
        /// exception.
        /// </summary>
        static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // Exceptions of type ThreadAbortException are not written to the log.
                if (!(args.ExceptionObject is ThreadAbortException))
                {
                    // ExceptionObject is typed as object. If it is not an Exception, this cast
                    // throws, the empty catch absorbs it, and nothing is logged.
                    Exception e = (Exception)args.ExceptionObject;
                    // The log path is built by plain string concatenation with a backslash, so it
                    // always lands directly in Application.StartupPath.
                    LogErrorRecords(Application.StartupPath + "\\ErrorTimeLanguage.log", e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace);
                }
            }
            catch { }
        }
        /// <summary>
        /// Appends one record to fileName, creating the file if needed. Each record is the local
        /// time from DateTime.Now.ToString(), a line break, the content, and a trailing line break.
        /// </summary>
        static void LogErrorRecords(string fileName, string content)
        {
            // WriteLine adds one more line break after this string, so each record is followed by
            // an empty line that separates it from the next.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string filePath = fileName;
            StreamWriter sw;
            // An existing log is appended to rather than overwritten, so records from earlier runs
            // are kept.
            if (File.Exists(filePath))
                sw = File.AppendText(filePath);
            else
                sw = File.CreateText(filePath);
            sw.WriteLine(content);
            // Closing the writer flushes the record to disk and releases the file for the next
            // call.
            sw.Close();
        }
        /// <summary>
        /// Zero-based index of the settings panel most recently chosen in the left column, taken
        /// from that icon's Tag minus one.
        /// </summary>
        private int clickIndex;
        private PictureBox currentPB;
        private Button currentBtn;
        private ComboBox currentCB;
        /// <summary>
        /// Holds the latest Controls.Find result. It is reused by the Shown handler and the track
        /// bar handler and has no meaning between calls.
        /// </summary>
        private Control[] controlBoxArr;
        /// <summary>
        /// The switch or check box state read from Tag before a click toggles it.
        /// </summary>
        private bool switchStatus;
        /// <summary>
        /// This field and the reflection and XML fields after it, down to tempo, are scratch state
        /// shared by MSEdgeSaveXML and ReadMSEdgeXML. Each method reassigns them before use, so
        /// their values between calls carry no meaning.
        /// </summary>
        private XmlNode ParentNode;
        private FieldInfo[] myFieldInfo;
        private Type myType;
        private XmlNode subNode;
        private FieldInfo[] mySub;
        private XmlAttribute att;
        private Object tempo;
        private TrackBar currentTB;
        private PictureBox currentLeftPB;

        private IContainer components;
        private Panel pLeft;
        private PictureBox pbUserProfile;
        private PictureBox pbStartHomeNewTab;
        private PictureBox pbAppearance;
        private PictureBox pbSearchService;
        private Label label1;
        private PictureBox pictureBox8;
        private TextBox tbSearch;
        private OpenFileDialog openFileDialog;
        private Panel pContent;
        /// <summary>
        /// The root that the control lookups search by name, with child controls included. It is
        /// also the control handed to ProgValue.SetCtrlValue on load.
        /// </summary>
        public Panel pMiddleContent;
        private Panel pSetting;
        private Panel pHome;
        private Panel pTopContent;
        private PictureBox pbAncillaryFunction;
        private PictureBox pbPhoneOtherDevice;
        private PictureBox pbResetSetting;
        private PictureBox pbSystemPerformance;
        private PictureBox pbPrinter;
        private PictureBox pbLanguage;
        private PictureBox pbEdgeBar;
        private PictureBox pbFamilySecurity;
        private PictureBox pbDownload;
        private PictureBox pbDefaultWebBrower;
        private PictureBox pbCookie;
        private PictureBox pbShareCopyPaste;
        private Panel pAboutEdge;
        private Label label213;
        private PictureBox pbDownloadUpdateFlow;
        private Label label219;
        private Label label221;
        private Panel pPhoneOtherDevice;
        private Button button26;
        private Label label187;
        private PictureBox pictureBox13;
        private Label label189;
        private Label label190;
        private Label label191;
        private Label label193;
        private PictureBox pbAboutEdge;
        private PictureBox pictureBox19;
        private Label label222;
        private Panel panel5;
        private PictureBox pictureBox51;
        private Label label223;
        private Label label225;
        private Label label224;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private Label label218;
        private Label label226;
        private Label label228;
        private Label label227;
        private Label label229;
        private LinkLabel linkLabel3;
        private Label label230;
        private LinkLabel linkLabel4;
        private LinkLabel linkLabel5;
        private Label label212;
        private Panel panel30;
        private Label label208;
        private Label label209;
        private Label label210;
        private PictureBox pictureBox49;
        private PictureBox pictureBox50;
        private Label label215;
        private Label label216;
        private PictureBox pictureBox22;
        private Label label211;
        private Label label214;
        private Button button29;
        private Panel pAncillaryFunction;
        private Panel panel39;
        private Label label217;
        private Label label220;
        private PictureBox pbDownloadStartShowMenu;
        private Label label235;
        private Panel panel33;
        private Label label195;
        private PictureBox pbHightVisiablityOutline;
        private Panel panel36;
        private Label label194;
        private Label label196;
        private LinkLabel linkLabel6;
        private Panel panel40;
        private ComboBox cbPageZoomPercent;
        private Panel panel41;
        private Label label197;
        private Label label198;
        private PictureBox pictureBox18;
        private Panel panel42;
        private Label label199;
        private PictureBox pbScreenReaderExplain;
        private Label label200;
        private Panel panel44;
        private Label label202;
        private PictureBox pbSelectTextShowTinyMenu;
        private Panel panel43;
        private Label label201;
        private PictureBox pbCloseWindowAsk;
        private Panel panel45;
        private PictureBox pictureBox52;
        private Label label204;
        private Panel panel46;
        private Label label203;
        private PictureBox pbOpenDevelopToolF12;
        private Label label205;
        private Panel panel47;
        private Label label206;
        private Label label207;
        private PictureBox pbTextCursorNaviPage;
        private Panel panel48;
        private PictureBox pictureBox53;
        private Label label231;
        private LinkLabel linkLabel7;
        private Panel pResetSetting;
        private Panel panel57;
        private PictureBox pbResetSet;
        private Label label244;
        private Label label250;
        private Panel pSystemPerformance;
        private Panel panel50;
        private Label label169;
        private PictureBox pictureBox46;
        private Label label170;
        private Panel panel51;
        private Label label171;
        private Panel panel55;
        private PictureBox pictureBox56;
        private Label label177;
        private Panel panel56;
        private LinkLabel linkLabel9;
        private Label label178;
        private Label label179;
        private Panel panel59;
        private Label label232;
        private PictureBox pbEdgeCloseBackRunAppExtend;
        private Panel panel60;
        private Label label233;
        private Label label234;
        private PictureBox pbImproveGaming;
        private Label label236;
        private Panel panel34;
        private Panel panel35;
        private ComboBox cbOpenEfficiencyMode;
        private Label label152;
        private Label label153;
        private PictureBox pbStartEnhance;
        private Panel panel37;
        private Label label154;
        private PictureBox pbHardwareSpeed;
        private Label label155;
        private Panel panel54;
        private Panel panel58;
        private ComboBox cbSetTabSleepAfterTime;
        private Label label160;
        private Label label161;
        private Panel panel53;
        private Label label158;
        private Label label159;
        private PictureBox pbFadeOutSleepTab;
        private Panel panel52;
        private Label label156;
        private Label label157;
        private PictureBox pbTabSleepSaveSource;
        private Label label162;
        private Button button21;
        private PictureBox pbCloseBox;
        private PictureBox pbMaximumBox;
        private PictureBox pbMinimizeBox;
        private Panel pTab;
        private PictureBox pictureBox20;
        private Panel panel49;
        private Panel pSettingTab;
        private PictureBox pbSetingIcon;
        private PictureBox pbCloseSetting;
        private Panel pExtensionTab;
        private PictureBox pbCloseExtension;
        private PictureBox pbExtensionIcon;
        private PictureBox pbEdgeAddTabPage;
        private PictureBox pictureBox21;
        private Panel pNavi;
        private PictureBox pictureBox47;
        private PictureBox pictureBox45;
        private Panel pNaviContent;
        private PictureBox pictureBox48;
        private TextBox tbAddress;
        private PictureBox pictureBox54;
        private Panel pNaviRight;
        private PictureBox pictureBox59;
        private PictureBox pictureBox58;
        private PictureBox pbMenu;
        private PictureBox pictureBox55;
        private Panel pMenuList;
        private PictureBox pictureBox60;
        private PictureBox pictureBox62;
        private PictureBox pictureBox61;
        private Panel panel38;
        private Label label163;
        private PictureBox pictureBox57;
        private PictureBox pictureBox63;
        private Label label164;
        private PictureBox pictureBox64;
        private PictureBox pictureBox71;
        private PictureBox pictureBox72;
        private PictureBox pictureBox73;
        private PictureBox pictureBox68;
        private PictureBox pictureBox69;
        private PictureBox pictureBox70;
        private PictureBox pictureBox65;
        private PictureBox pictureBox66;
        private PictureBox pictureBox67;
        private PictureBox pictureBox83;
        private PictureBox pictureBox84;
        private PictureBox pictureBox85;
        private PictureBox pictureBox74;
        private PictureBox pbSetting;
        private PictureBox pictureBox76;
        private PictureBox pictureBox77;
        private PictureBox pictureBox78;
        private PictureBox pictureBox79;
        private PictureBox pictureBox80;
        private PictureBox pictureBox81;
        private PictureBox pictureBox82;
        private Label label166;
        private Label label165;
        private Label label167;
        private Label label168;
        private Label label172;
        private PictureBox pictureBox7;
        private LinkLabel linkLabel8;
        private Label label173;
        private LinkLabel linkLabel10;
        private Label label174;
        private LinkLabel linkLabel11;
        private LinkLabel linkLabel14;
        private LinkLabel linkLabel13;
        private LinkLabel linkLabel12;
        private Label label175;
        private Label label181;
        private Label label180;
        private Label label176;
        private Panel pPrinter;
        private Panel panel27;
        private PictureBox pictureBox12;
        private Label label182;
        private Label label183;
        private Panel pLanguage;
        private Panel panel31;
        private PictureBox pictureBox40;
        private Label label138;
        private Panel panel32;
        private Label label139;
        private Label label140;
        private Label label142;
        private Panel panel62;
        private PictureBox pictureBox75;
        private Label label143;
        private Label label144;
        private PictureBox pbSynonymSpellAdvice;
        private Panel panel65;
        private Label label146;
        private PictureBox pbUseWriteHelp;
        private Panel panel67;
        private Label label150;
        private Label label151;
        private Panel panel69;
        private Label label184;
        private PictureBox pictureBox90;
        private Panel panel70;
        private Label label185;
        private Label label186;
        private Label label188;
        private PictureBox pictureBox37;
        private Panel panel24;
        private ComboBox cbOtherOSRegion;
        private Panel panel28;
        private Label label124;
        private Label label125;
        private PictureBox pbSelectTranslatePage;
        private LinkLabel linkLabel15;
        private Label label126;
        private Panel pEdgeBar;
        private Panel panel66;
        private PictureBox pictureBox42;
        private Label label132;
        private Label label136;
        private Label label147;
        private Panel panel76;
        private Label label148;
        private PictureBox pbOpenEdgeBarOnStart;
        private Panel panel25;
        private Label label110;
        private Button button15;
        private PictureBox pictureBox34;
        private Label label111;
        private Label label112;
        private LinkLabel linkLabel17;
        private LinkLabel linkLabel16;
        private Panel pFamilySecurity;
        private Label label113;
        private Label label114;
        private PictureBox pictureBox35;
        private Button button13;
        private Panel pDownload;
        private Panel panel26;
        private Label label99;
        private Label label100;
        private Panel panel29;
        private Label label102;
        private PictureBox pbDownloadAskWhatToDo;
        private Label lblDownloadSaveLocation;
        private Label label82;
        private Panel panel19;
        private Label label85;
        private Label label86;
        private PictureBox pbStartDownloadShowMenu;
        private Panel panel16;
        private Label label83;
        private Label label84;
        private PictureBox pbOpenOfficeFileInEdge;
        private Panel pDefaultWebBrower;
        private Panel panel23;
        /// <summary>
        /// Its text is set from the stored default-browser value when the form is shown, and again
        /// when the default-browser button is clicked.
        /// </summary>
        private Label lblDefaultBrower;
        private Label label88;
        /// <summary>
        /// The click handler and the Shown handler find this button by its name string, so renaming
        /// it in the designer breaks both lookups.
        /// </summary>
        private Button btnEdgeIsDefaultWebBrower;
        private Panel pCookie;
        private Panel panel21;
        private PictureBox pictureBox3;
        private Label label68;
        private Label label69;
        private Panel pShareCopyPaste;
        private Panel panel22;
        private Label label58;
        private Label label59;
        private Label label2;
        private LinkLabel linkLabel18;
        private Label label4;
        private Label label5;
        private PictureBox pbEveryDownloadAskWhatToDo;
        private Panel panel8;
        private PictureBox pictureBox4;
        private Label label6;
        private Label label7;
        private Panel panel9;
        private Label label8;
        private Label label9;
        private PictureBox pictureBox5;
        private Panel pStartHomeNewTab;
        private Panel panel71;
        private Label label54;
        private PictureBox pbToolBarShowHomeButton;
        private Label label55;
        private Label label65;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private Label label23;
        private Label label25;
        private TextBox textBox1;
        private PictureBox pictureBox17;
        private PictureBox pictureBox16;
        private Button button1;
        private PictureBox pictureBox6;
        private Panel panel4;
        private Label label27;
        private Label label29;
        private PictureBox pbPreloadNewTab;
        private Label label31;
        private Panel panel6;
        private Label label10;
        private Label label36;
        private Button button6;
        private Panel panel14;
        private Button button7;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private Label label40;
        private Label label42;
        private PictureBox pictureBox27;
        private Label label43;
        private Label label44;
        private Label label45;
        private Button button8;
        private Panel pUserProfile;
        private Panel panel17;
        private Label label41;
        private Label label46;
        private Button button9;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private Label label26;
        private Panel pAppearance;
        private Label label64;
        private Panel pSearchService;
        private Label label3;
        private PictureBox pictureBox1;
        private Label label11;
        private Panel panel7;
        private Panel panel10;
        private ComboBox cbAlowReloadWebInIE;
        private Label label15;
        private Label label16;
        private Panel panel3;
        private Button button2;
        private Label label14;
        private Panel panel1;
        private Panel panel2;
        private ComboBox cbIEWebOpenInEdge;
        private Label label12;
        private Label label13;
        private Label label17;
        private Label label18;

        /// <summary>
        /// The exception logger is subscribed only after InitializeComponent, so failures while
        /// building the controls are not logged by it. The handler is static and added once per
        /// instance, so each extra StartPage constructed adds one more log record per exception.
        /// </summary>
        public StartPage()
        {
            InitializeComponent();
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
        }

        private void pbReturn_MouseHover(object sender, EventArgs e)
        {
        }

        private void pbReturn_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after the Load handler, so ProgValue already holds the values read from the XML
        /// file. It fixes the window height and shows the user profile panel first.
        /// </summary>
        private void TimeLanguage_Shown(object sender, EventArgs e)
        {
            this.Height = 860;
            pUserProfile.Visible = true;
            // Searches every nested control under pMiddleContent (searchAllChildren is true),
            // because the button sits inside the default-browser panel.
            controlBoxArr = pMiddleContent.Controls.Find("btnEdgeIsDefaultWebBrower", true);
            if (controlBoxArr.Length != 0)
            {
                // Looks up the stored value that ProgValue keeps for this button.
                StrutValue sv = ProgValue.GetProgValueByControl(controlBoxArr[0]);
                try
                {
                    // PropValue must parse as a bool. "True" gives the already-default text and
                    // disables the button. "False" gives the set-as-default prompt and enables it.
                    // Any other value, or null, makes bool.Parse throw, and the catch leaves both
                    // controls as the designer set them.
                    lblDefaultBrower.Text = (bool.Parse(sv.PropValue)) ? "Microsoft Edge 是默认浏览器" : "将 Microsoft Edge 设为默认浏览器";
                    btnEdgeIsDefaultWebBrower.Enabled = !bool.Parse(sv.PropValue);
                }
                catch (System.Exception ex) { }
            }
        }

        /// <summary>
        /// The order of steps matters. ProgValue.SetInitValue runs before the XML read, so whatever
        /// the file restores is applied on top of it. SetCtrlValue runs last, so the controls
        /// receive the values after the file has been applied.
        /// </summary>
        private void TimeLanguage_Load(object sender, EventArgs e)
        {
            ProgValue.SetInitValue();
            // When Program.isRetry is true, the saved file is not read, and ProgValue keeps only
            // what SetInitValue gave it.
            if (!Program.isRetry)
            {
                ReadMSEdgeXML();
            }
            ProgValue.SetCtrlValue(pMiddleContent);
        }

        /// <summary>
        /// Each left-column icon's Tag must hold an integer from 1 to 17 naming its panel. For
        /// example, Tag "4" gives clickIndex 3, so only pStartHomeNewTab stays visible and the
        /// other sixteen panels are hidden. A Tag outside 1 to 17 throws IndexOutOfRangeException,
        /// and a non-numeric Tag throws FormatException, before any visibility changes.
        /// </summary>
        private void pbLeftIcon_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            clickIndex = (int.Parse(currentPB.Tag.ToString())) - 1;
            // A fresh all-false array with exactly one true entry ensures that exactly one panel
            // is visible after each click.
            bool[] flagArr = new bool[17];
            flagArr[clickIndex] = true;
            pUserProfile.Visible = flagArr[0];
            pSearchService.Visible = flagArr[1];
            pAppearance.Visible = flagArr[2];
            pStartHomeNewTab.Visible = flagArr[3];
            pShareCopyPaste.Visible = flagArr[4];
            pCookie.Visible = flagArr[5];
            pDefaultWebBrower.Visible = flagArr[6];
            pDownload.Visible = flagArr[7];
            pFamilySecurity.Visible = flagArr[8];
            pEdgeBar.Visible = flagArr[9];
            pLanguage.Visible = flagArr[10];
            pPrinter.Visible = flagArr[11];
            pSystemPerformance.Visible = flagArr[12];
            pResetSetting.Visible = flagArr[13];
            pPhoneOtherDevice.Visible = flagArr[14];
            pAncillaryFunction.Visible = flagArr[15];
            pAboutEdge.Visible = flagArr[16];
            // Every section switch persists all of ProgValue's fields to the XML file, not just
            // those from the panel being left.
            MSEdgeSaveXML();
        }

        private void pbCloseBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pbMinimizeBox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Toggles between maximized and normal. Any state other than Normal, including Minimized,
        /// goes to Normal.
        /// </summary>
        private void pbMaximumBox_Click(object sender, EventArgs e)
        {
            this.WindowState = (WindowState == FormWindowState.Normal) ? FormWindowState.Maximized : FormWindowState.Normal;
            // The icon is chosen from the new state: MaximumBox2 while the window is Normal, and
            // MaximumBox1 while it is Maximized.
            pbMaximumBox.Image = (WindowState == FormWindowState.Normal) ? Resources.MaximumBox2 : Resources.MaximumBox1;
        }

        /// <summary>
        /// Tag must start as "True" or "False". After the first click it holds a boxed bool, whose
        /// ToString gives the same two words, so later parses keep working. For example, Tag
        /// "False" becomes true and shows the open-switch image.
        /// </summary>
        private void pbMiddleContentSwitch_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            currentPB.Image = (!switchStatus) ? Resources.SwitchButtonOpen : Resources.SwitchButtonClose;
            // ProgValue receives the picture box after its Tag has been toggled, so it sees the
            // new state.
            ProgValue.SetStaticPictureBoxValue(currentPB);
        }

        /// <summary>
        /// Hover feedback for the window's caption buttons: a 3D border while the pointer is over
        /// the button, removed on leave.
        /// </summary>
        private void pbControlBox_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
        }

        private void pbControlBox_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Works like the switch handler, using the Tag bool round-trip, but shows check box images
        /// and reports through SetStaticCheckBoxValue.
        /// </summary>
        private void pbMiddleContentCheckedUnChecked_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            currentPB.Image = (!switchStatus) ? Resources.CheckBoxChecked_Blue : Resources.CheckBoxUnChecked;
            ProgValue.SetStaticCheckBoxValue(currentPB);
        }

        /// <summary>
        /// Rebuilds the whole settings file on every call, overwriting the previous one. Under
        /// Root, each public static field of ProgValue becomes an element named after that field.
        /// Each public field of StrutValue becomes an attribute of that element, holding the
        /// value's ToString text, or "" when the value is null.
        /// </summary>
        private void MSEdgeSaveXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ParentNode = xmlDoc.CreateNode(XmlNodeType.Element, "Root", null);
            xmlDoc.AppendChild(ParentNode);
            myType = typeof(ProgValue);
            // Every public static field of ProgValue is cast to StrutValue below, so a public
            // static field of any other type makes this save throw.
            myFieldInfo = myType.GetFields(BindingFlags.Static | BindingFlags.Public);
            for (int i = 0; i < myFieldInfo.Length; i++)
            {
                subNode = xmlDoc.CreateNode(XmlNodeType.Element, myFieldInfo[i].Name, null);
                // ReadMSEdgeXML chooses how to parse each attribute by its position in this same
                // GetFields array. Reordering or adding StrutValue fields therefore changes which
                // attributes are parsed as int or bool.
                mySub = typeof(StrutValue).GetFields();
                for (int j = 0; j < mySub.Length; j++)
                {
                    att = xmlDoc.CreateAttribute(mySub[j].Name);
                    // The instance argument to GetValue is ignored for static fields, so passing
                    // this has no effect. A null field value is written as an empty attribute
                    // rather than being left out.
                    att.Value = (mySub[j].GetValue((StrutValue)myFieldInfo[i].GetValue(this)) != null) ? mySub[j].GetValue((StrutValue)myFieldInfo[i].GetValue(this)).ToString() : "";
                    subNode.Attributes.Append(att);
                }
                ParentNode.AppendChild(subNode);
            }
            xmlDoc.Save(Program.EdgeXmlFileName);
        }

        /// <summary>
        /// Copies saved values back into ProgValue's static fields. A missing file leaves them
        /// untouched. An element missing for a field leaves that field as it is.
        /// </summary>
        private void ReadMSEdgeXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading never fetches external DTDs or entities referenced by the
            // file.
            xmlDoc.XmlResolver = null;
            if (!File.Exists(Program.EdgeXmlFileName))
                return;
            xmlDoc.Load(Program.EdgeXmlFileName);
            // A file whose document element is not named Root makes this null, and the first
            // SelectSingleNode in the loop then throws.
            ParentNode = xmlDoc.SelectSingleNode("Root");
            myType = typeof(ProgValue);
            myFieldInfo = myType.GetFields(BindingFlags.Static | BindingFlags.Public);
            for (int i = 0; i < myFieldInfo.Length; i++)
            {
                subNode = ParentNode.SelectSingleNode(myFieldInfo[i].Name);
                if (subNode != null)
                {
                    mySub = typeof(StrutValue).GetFields();
                    // If StrutValue is a value type, tempo holds a boxed copy. The field setters
                    // below change that box, which is why it is written back into the static field
                    // afterwards.
                    tempo = (StrutValue)myFieldInfo[i].GetValue(this);
                    for (int j = 0; j < mySub.Length; j++)
                    {
                        // Each attribute must exist. A missing one leaves att null, and the parse
                        // below throws.
                        att = subNode.Attributes[mySub[j].Name.ToString()];
                        switch (j)
                        {
                            // Positions 5 and 6 are parsed as int and position 7 as bool. For
                            // example, "12" at position 5 is stored as 12, while "" there throws
                            // FormatException and aborts the rest of the read.
                            case 5:
                            case 6:
                                mySub[j].SetValue(tempo, int.Parse(att.Value.ToString()));
                                break;
                            case 7:
                                mySub[j].SetValue(tempo, bool.Parse(att.Value.ToString()));
                                break;
                            default:
                                mySub[j].SetValue(tempo, att.Value.ToString());
                                break;
                        }
                    }
                    // Stores the filled value back into the static field, which makes the changes
                    // visible for both class and struct StrutValue.
                    myFieldInfo[i].SetValue(this, tempo);
                }
            }
        }

        /// <summary>
        /// Each track bar's label is found by swapping "tb" for "lbl" in its name, so a track bar
        /// named "tbX" updates "lblX". Replace changes every occurrence of "tb", not only the
        /// prefix.
        /// </summary>
        private void tbMiddleContentTraceBarScrolling_Scroll(object sender, EventArgs e)
        {
            currentTB = (TrackBar)sender;
            string labelValue = currentTB.Value.ToString();
            string strn = currentTB.Name.Replace("tb", "lbl");
            controlBoxArr = pMiddleContent.Controls.Find(strn, true);
            // With no matching label, the display is left alone, but the value is still reported
            // to ProgValue below.
            if (controlBoxArr.Length != 0)
            {
                ((Label)controlBoxArr[0]).Text = labelValue;
            }
            ProgValue.SetStaticLabelValue(strn, labelValue);
        }

        /// <summary>
        /// A one-way action: the button is marked done through its Tag and disabled, so it cannot
        /// fire again in this session unless something re-enables it.
        /// </summary>
        private void btnMiddleContentButtonClicked_Click(object sender, EventArgs e)
        {
            currentBtn = (Button)sender;
            currentBtn.Tag = true;
            currentBtn.Enabled = false;
            // Only the default-browser button also changes text on the form. Every button is
            // reported to ProgValue.
            if (currentBtn.Name == "btnEdgeIsDefaultWebBrower")
            {
                lblDefaultBrower.Text = "Microsoft Edge 是默认浏览器";
            }
            ProgValue.SetStaticButtonValue(currentBtn);
        }

        private void cbMiddleContentComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentCB = (ComboBox)sender;
            // SelectedIndex is -1 when the selection is cleared. That case is skipped so that
            // ProgValue is never given a no-selection state.
            if (currentCB.SelectedIndex == -1)
                return;
            ProgValue.SetStaticComboBoxValue(currentCB);
        } 
    }
}
