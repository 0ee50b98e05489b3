/*
 * Drives three setting windows in-process and checks that each change lands in the XML file and is
 * shown again on the next start. Each test first calls Start, which reaches into the window
 * assembly's Program type to set the static file-name field and the isRetry flag. Start must run
 * before the form is constructed. Private event handlers are invoked through Raise with a control
 * as sender, as the designer wiring would. After the form closes, the file is read back through
 * PropValue, and a fresh form on the same file confirms that the values reload.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    /// <summary>
    /// The setting windows 015 (TimeLanguage), 016 (InternetExplorer) and 027 (DisplaySetting):
    /// what the user sets reaches the XML file the editor and the grader read.
    /// </summary>
    public class SettingWindowsA_Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test writes into its own
        /// directory and never meets another test's file.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "setA-" + Guid.NewGuid().ToString("N"));

        public SettingWindowsA_Tests() { Directory.CreateDirectory(_dir); }

        /// <summary>
        /// The recursive delete also removes every XML file the forms wrote during the test.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        // The handlers are private, as the designer wires them: raise one as the control would.
        private static void Raise(Form form, string handler, object sender, EventArgs e = null)
        {
            // Looks the handler up on the runtime type, instance and non-public members only. A
            // misspelled name gives null, and the Invoke below then throws NullReferenceException.
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // A null e becomes EventArgs.Empty, so callers pass event args only for handlers that
            // need a specific type, such as LinkLabelLinkClickedEventArgs.
            m.Invoke(form, new object[] { sender, e ?? EventArgs.Empty });
        }

        // Program (internal) holds the file name and the RETRY flag that Main sets from the arguments.
        private string Start(Type form, string fileField, string name, bool retry = false)
        {
            // Program is found in the form's own assembly under the form's namespace, so each
            // window assembly needs a Program type beside its forms.
            Type program = form.Assembly.GetType(form.Namespace + ".Program");
            string file = Path.Combine(_dir, name);
            // The field is static, so SetValue takes a null target, and the value stays until the
            // next Start.
            program.GetField(fileField).SetValue(null, file);
            // Every call resets isRetry, so it is on only when retry is passed as true; the last
            // DisplaySetting step depends on this.
            program.GetField("isRetry").SetValue(null, retry);
            return file;
        }

        [Fact]
        public void TimeLanguage_RecordsMainWindowAndDialogsAndShowsThemAgain()
        {
            string file = Start(typeof(SystemSetting.TimeLanguage), "TimeLanguageXmlFileName", "TimeLanguage.xml");
            using (SystemSetting.TimeLanguage form = new SystemSetting.TimeLanguage())
            {
                form.Show();
                // One switch click turns pbTimeAutoSync on: the file then records "开", and a
                // reloaded form shows Tag "True".
                Raise(form, "pbMiddleContentSwitch_Click", Find<PictureBox>(form, "pbTimeAutoSync"));
                Raise(form, "pbMiddleContentCheckedUnChecked_Click", Find<PictureBox>(form, "pbVoiceNonnativeAccentsLanguage"));
                // Index 3 is expected in the file as "德语(德国)" and again as SelectedIndex 3 on
                // reload.
                Find<ComboBox>(form, "cbRegionFormat").SelectedIndex = 3;
                TrackBar speed = Find<TrackBar>(form, "tbVoiceSpeed");
                // Assigning Value does not raise the Scroll event, so the scroll handler is raised
                // by hand. The speed is recorded under lblVoiceSpeed, not under the track bar.
                speed.Value = 15;
                Raise(form, "tbMiddleContentTraceBarScrolling_Scroll", speed);
                // The dialogs are created directly, yet their changes are expected in the same
                // TimeLanguage file as the main window's.
                using (SystemSetting.DataFormat df = new SystemSetting.DataFormat())
                {
                    df.Show();
                    // Index 6 is expected in the file as "星期日".
                    Find<ComboBox>(df, "cbWeekFirstDay").SelectedIndex = 6;
                }
                using (SystemSetting.LanguageKeyboard lk = new SystemSetting.LanguageKeyboard())
                {
                    lk.Show();
                    Raise(lk, "pbMiddleContentCheckedUnChecked_Click", Find<PictureBox>(lk, "pbKeyboardUseDesktopLanguageBar"));
                }
                // A dialog closed without its return button brings the main window back too.
                Modals.Modal(() => Raise(form, "llChangeDataFormat_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null)));
                Assert.True(form.Visible);
                // The picture-box handler opens its dialog too, so it also runs inside
                // Modals.Modal.
                Modals.Modal(() => Raise(form, "pbKeyboard_Click", null));
                Assert.True(form.Visible);
                form.Close();
            }
            // The file is read after the using block has disposed the form, so it holds everything
            // written during the session.
            Assert.Equal("开", PropValue(file, "pbTimeAutoSync"));
            Assert.Equal("选中", PropValue(file, "pbVoiceNonnativeAccentsLanguage"));
            Assert.Equal("德语(德国)", PropValue(file, "cbRegionFormat"));
            Assert.Equal("15", PropValue(file, "lblVoiceSpeed"));
            Assert.Equal("星期日", PropValue(file, "cbWeekFirstDay"));
            Assert.Equal("选中", PropValue(file, "pbKeyboardUseDesktopLanguageBar"));

            // The second form uses the same file with isRetry still false, so it must load the
            // saved values rather than the defaults.
            using (SystemSetting.TimeLanguage form = new SystemSetting.TimeLanguage())
            {
                form.Show();
                // Form.Shown is raised through a posted message, so DoEvents lets it run before
                // the controls are checked.
                Application.DoEvents();
                // The switch state is kept in Tag, and "True" is its string form.
                Assert.Equal("True", Find<PictureBox>(form, "pbTimeAutoSync").Tag.ToString());
                Assert.Equal(3, Find<ComboBox>(form, "cbRegionFormat").SelectedIndex);
                Assert.Equal(15, Find<TrackBar>(form, "tbVoiceSpeed").Value);
                form.Close();
            }
        }

        [Fact]
        public void TimeLanguage_SectionSwitchWritesOneElementPerProgValueFieldWithItsPropValue()
        {
            // The editor (017 WindowsControl.ReadXML) and the grader (020 GridTestUI) match by element name.
            string file = Start(typeof(SystemSetting.TimeLanguage), "TimeLanguageXmlFileName", "TimeLanguage.xml");
            using (SystemSetting.TimeLanguage form = new SystemSetting.TimeLanguage())
            {
                form.Show();
                // Clicking pbRegion switches to the pRegion panel, and the file exists at that
                // moment, before any close.
                Raise(form, "pbLeftIcon_Click", Find<PictureBox>(form, "pbRegion"));
                Assert.True(File.Exists(file));
                Assert.True(Find<Panel>(form, "pRegion").Visible);

                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                Type progValue = typeof(SystemSetting.TimeLanguage).Assembly.GetType("SystemSetting.ProgValue");
                // Assert.Equal on arrays compares order as well as content. The Root children must
                // therefore follow the order in which reflection returns the ProgValue fields.
                string[] fields = progValue.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => f.Name).ToArray();
                // Cast<XmlElement> throws on any comment or text child, so Root must hold elements
                // only.
                XmlElement[] elements = doc.SelectSingleNode("Root").ChildNodes.Cast<XmlElement>().ToArray();
                Assert.Equal(fields, elements.Select(x => x.Name).ToArray());
                // StrutValue's public fields name the attributes: every element carries exactly
                // those, in the same order, and PropValue among them.
                string[] attributes = progValue.Assembly.GetType("SystemSetting.StrutValue").GetFields().Select(f => f.Name).ToArray();
                Assert.Contains("PropValue", attributes);
                Assert.All(elements, x => Assert.Equal(attributes, x.Attributes.Cast<XmlAttribute>().Select(a => a.Name).ToArray()));
                form.Close();
            }
        }

        [Fact]
        public void InternetExplorer_RecordsSwitchComboAndDefaultBrowserButton()
        {
            // The InternetExplorer window is the StartPage form, and it uses
            // Program.EdgeXmlFileName.
            string file = Start(typeof(SystemSetting.StartPage), "EdgeXmlFileName", "InternetExplorer.xml");
            using (SystemSetting.StartPage form = new SystemSetting.StartPage())
            {
                form.Show();
                Application.DoEvents();
                Button setDefault = Find<Button>(form, "btnEdgeIsDefaultWebBrower");
                // On a first start with no file, the default-browser button is enabled. After it
                // is pressed and saved, a reload shows it disabled.
                Assert.True(setDefault.Enabled);
                Raise(form, "btnMiddleContentButtonClicked_Click", setDefault);
                Raise(form, "pbMiddleContentSwitch_Click", Find<PictureBox>(form, "pbSelectTranslatePage"));
                // Index 1 is expected in the file as "33%".
                Find<ComboBox>(form, "cbPageZoomPercent").SelectedIndex = 1;
                Find<ComboBox>(form, "cbIEWebOpenInEdge").SelectedIndex = 0;
                form.Close();
            }
            Assert.Equal("True", PropValue(file, "btnEdgeIsDefaultWebBrower"));
            Assert.Equal("开", PropValue(file, "pbSelectTranslatePage"));
            Assert.Equal("33%", PropValue(file, "cbPageZoomPercent"));
            // For index 0 only a non-empty value is checked.
            Assert.NotEqual("", PropValue(file, "cbIEWebOpenInEdge"));

            using (SystemSetting.StartPage form = new SystemSetting.StartPage())
            {
                form.Show();
                Application.DoEvents();
                Assert.False(Find<Button>(form, "btnEdgeIsDefaultWebBrower").Enabled);
                Assert.Equal(1, Find<ComboBox>(form, "cbPageZoomPercent").SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void DisplaySetting_RecordsSectionsAndDisplayPageAndRetryStartsFromDefaults()
        {
            string file = Start(typeof(win7displaysetting.MainForm), "XmlFileName", "DisplaySetting.xml");
            using (win7displaysetting.MainForm form = new win7displaysetting.MainForm())
            {
                form.Show();
                // Selecting item 2 is saved in two places: as "2" under lsvTheame, and as the
                // theme name "人物" under lblTheameName.
                Find<ListView>(form, "lsvTheame").Items[2].Selected = true;
                Find<CheckBox>(form, "chkIconRecycle").Checked = true;
                Find<ComboBox>(form, "cboAudioSolution").SelectedIndex = 2;
                // DomainUpDown takes the value as text, and "15" is expected back unchanged.
                Find<DomainUpDown>(form, "dudSafeWaitTime").Text = "15";
                // Following a section link writes the file at once, because dudSafeWaitTime is
                // read back while the form is still open.
                Raise(form, "llblSection_LinkClicked", Find<LinkLabel>(form, "llblScreenSaver"), new LinkLabelLinkClickedEventArgs(null));
                Assert.Equal("15", PropValue(file, "dudSafeWaitTime"));
                using (win7displaysetting.DisplayForm display = new win7displaysetting.DisplayForm())
                {
                    display.Show();
                    Find<RadioButton>(display, "rbDPI150").Checked = true;
                    // PerformClick does nothing unless the button can be selected, which requires
                    // the shown form; the Apply click records rbDPI150 as "True".
                    Find<Button>(display, "btnApply").PerformClick();
                }
                form.Close();
            }
            Assert.Equal("人物", PropValue(file, "lblTheameName"));
            Assert.Equal("2", PropValue(file, "lsvTheame"));
            Assert.Equal("True", PropValue(file, "chkIconRecycle"));
            Assert.Equal("传统", PropValue(file, "cboAudioSolution"));
            Assert.Equal("True", PropValue(file, "rbDPI150"));

            // With isRetry false, the reload shows the saved checkbox and list selection.
            using (win7displaysetting.MainForm form = new win7displaysetting.MainForm())
            {
                form.Show();
                Assert.True(Find<CheckBox>(form, "chkIconRecycle").Checked);
                Assert.True(Find<ListView>(form, "lsvTheame").Items[2].Selected);
                form.Close();
            }

            // A retry start on the same file opens with defaults, the checkbox unchecked, and
            // rewrites the file. rbDPI100 is then read back with the lowercase spelling "true".
            Start(typeof(win7displaysetting.MainForm), "XmlFileName", "DisplaySetting.xml", true);
            using (win7displaysetting.MainForm form = new win7displaysetting.MainForm())
            {
                form.Show();
                Assert.False(Find<CheckBox>(form, "chkIconRecycle").Checked);
                form.Close();
            }
            Assert.Equal("False", PropValue(file, "chkIconRecycle"));
            Assert.Equal("true", PropValue(file, "rbDPI100"));
        }
    }
}
