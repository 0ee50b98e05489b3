/*
 * Runs the same save-and-reload check for the System and NetworkInternet windows. Both come from
 * separate assemblies that share the SystemSetting namespace, so extern aliases tell them apart.
 * StartOn points the Program's static file field at a new temp file before the form is
 * constructed. Clicks and scrolls go through the controls' protected OnClick and OnScroll, so the
 * form's wired handlers run as they would for a user. One value is checked while the form is open,
 * the rest after closing. A new form on the same file then confirms the values are restored.
 */
extern alias SystemPanel;
extern alias NetworkInternet;

using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    /// <summary>
    /// 018 System and 019 NetworkInternet: a user's changes reach the XML file, and a new start on
    /// that file shows them again.
    /// </summary>
    public class SettingWindowsB_Tests
    {
        [Fact]
        public void SystemRecordsWhatTheUserSetsAndShowsItAgain()
        {
            string file = StartOn(typeof(SystemPanel::SystemSetting.Systems), "SystemXmlFileName");
            var form = new SystemPanel::SystemSetting.Systems();
            form.Show();
            Application.DoEvents();
            // pbNightMode is asserted before Close, so this click alone must already have written
            // the file.
            Click(Find(form, "pbNightMode"));
            Click(Find(form, "pbLockscreenShowNotification"));
            ((ComboBox)Find(form, "cbMonitorResolution")).SelectedIndex = 1;
            var volume = (TrackBar)Find(form, "tbVolume");
            volume.Value = 40;
            // Assigning Value does not raise Scroll, while OnScroll does. The volume is recorded
            // under lblVolume as "40".
            Raise(volume, "OnScroll");
            Click(Find(form, "pbSound"));
            Assert.Equal("开", PropValue(file, "pbNightMode"));
            form.Close();

            Assert.Equal("选中", PropValue(file, "pbLockscreenShowNotification"));
            Assert.Equal("1680 × 1050", PropValue(file, "cbMonitorResolution"));
            Assert.Equal("40", PropValue(file, "lblVolume"));

            // The reload uses the same static file name, since nothing has reset it.
            form = new SystemPanel::SystemSetting.Systems();
            form.Show();
            Application.DoEvents();
            Assert.Equal(40, ((TrackBar)Find(form, "tbVolume")).Value);
            Assert.Equal(1, ((ComboBox)Find(form, "cbMonitorResolution")).SelectedIndex);
            form.Close();
        }

        [Fact]
        public void NetworkInternetRecordsWhatTheUserSetsAndShowsItAgain()
        {
            string file = StartOn(typeof(NetworkInternet::SystemSetting.NetworkInternet), "NetworkInternetXmlFileName");
            var form = new NetworkInternet::SystemSetting.NetworkInternet();
            form.Show();
            Application.DoEvents();
            Click(Find(form, "pbNetworkByFlow"));
            Click(Find(form, "pbNotUseProxyForLocal"));
            // Clicking pbNetworkDedicate is recorded under a different element,
            // pbNetworkPublicDedicate, as "专用".
            Click(Find(form, "pbNetworkDedicate"));
            ((ComboBox)Find(form, "cbNetworkIPSetting")).SelectedIndex = 1;
            // The port is typed straight into the box and expected back as text, both in the file
            // and on reload.
            Find(form, "tbProxyPort").Text = "8080";
            Click(Find(form, "pbAgent"));
            Assert.Equal("开", PropValue(file, "pbNetworkByFlow"));
            form.Close();

            Assert.Equal("选中", PropValue(file, "pbNotUseProxyForLocal"));
            Assert.Equal("专用", PropValue(file, "pbNetworkPublicDedicate"));
            Assert.Equal("手动", PropValue(file, "cbNetworkIPSetting"));
            Assert.Equal("8080", PropValue(file, "tbProxyPort"));

            form = new NetworkInternet::SystemSetting.NetworkInternet();
            form.Show();
            Application.DoEvents();
            Assert.Equal("8080", Find(form, "tbProxyPort").Text);
            Assert.Equal(1, ((ComboBox)Find(form, "cbNetworkIPSetting")).SelectedIndex);
            form.Close();
        }

        /// <summary>Points the program's Program.&lt;field&gt; at a new file, as Main does with args[0].</summary>
        private static string StartOn(Type form, string field)
        {
            // The file does not exist yet, and no retry flag is set here, so the first form starts
            // from a missing file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            form.Assembly.GetType("SystemSetting.Program").GetField(field).SetValue(null, file);
            return file;
        }

        private static void Click(Control control)
        {
            // OnClick is protected, hence reflection; it raises Click to the form's handlers.
            Raise(control, "OnClick");
        }

        private static void Raise(Control control, string method)
        {
            // The lookup is by name only; OnClick and OnScroll each have a single overload on
            // these controls, so the match is never ambiguous.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
