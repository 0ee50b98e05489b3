using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using ExamAttribute;
using Xunit;

namespace Enterprise.Tests
{
    public class ExamAttributeTests
    {
        // 011's plan settings load the saved deny list into the network tab, the teacher adds a
        // range with the add button, and the plan stores NoList back.
        [Fact]
        public void AddedIpRangeJoinsTheSavedDenyList()
        {
            using (var form = new Form())
            {
                var net = new PlanNetAttribute { Dock = DockStyle.Fill };
                form.Controls.Add(net);
                net.NoList = "<NoIPList><IP StartIP=\"192.168.1.1\" EndIP=\"192.168.1.9\" /></NoIPList>";
                net.NetNoList = true;
                form.Show();

                ((IpAddressInput)net.Controls.Find("ipStart", true)[0]).Value = "10.0.0.9";
                ((IpAddressInput)net.Controls.Find("ipEnd", true)[0]).Value = "10.0.0.1";
                ((Button)net.Controls.Find("btnInsertCloseSoft", true)[0]).PerformClick();

                var ranges = XDocument.Parse(net.NoList).Root.Elements("IP")
                    .Select(ip => (string)ip.Attribute("StartIP") + "-" + (string)ip.Attribute("EndIP"));
                Assert.Equal(new[] { "192.168.1.1-192.168.1.9", "10.0.0.1-10.0.0.9" }, ranges);

                // A host whose name starts an already listed one is a host of its own.
                net.NoHostList = "<NoHostList><Host HostName=\"PC-101\" /></NoHostList>";
                net.HostNoList = true;
                TestHelpers.Field<SuperTabControl>(net, "stcNetWork").SelectedTab = TestHelpers.Field<SuperTabItem>(net, "stiComputer");
                net.Controls.Find("tbHostName", true)[0].Text = "PC-1";
                ((Button)net.Controls.Find("btAddNoHost", true)[0]).PerformClick();
                Assert.Equal(new[] { "PC-101", "PC-1" }, XDocument.Parse(net.NoHostList).Root.Elements("Host").Select(h => (string)h.Attribute("HostName")));
            }
        }
    }
}
