/*
 * Checks that the main window lists the applications of a hand-written Applications.xml in file
 * order. It also checks that the shipped user guide holds both anchors the help handlers open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class MainWindowTests : DataFolderTest
    {
        [Fact]
        public void TheMainWindowListsTheSavedApplicationsByName()
        {
            // The element names Name, ProjDir, Keyword, LimitType, LimitUnits and Level are the
            // stored form of CApplication's app properties.
            WriteData("Applications.xml", "<?xml version=\"1.0\"?><Applications>" +
                "<Application><Name>Demo</Name><ProjDir>/tmp/demo</ProjDir><Keyword>ABCDEFGHIJKL</Keyword><LimitType>T</LimitType><LimitUnits>30</LimitUnits><Level>P</Level></Application>" +
                "<Application><Name>Other</Name><ProjDir>/tmp/other</ProjDir><Keyword>MNOPQRSTUVWX</Keyword><LimitType>F</LimitType><LimitUnits>n/a</LimitUnits><Level>B</Level></Application>" +
                "</Applications>");

            using (CodeGuard.frmMain main = new CodeGuard.frmMain())
            {
                main.Show();
                Assert.Equal(new object[] { "Demo", "Other" }, Field<ListBox>(main, "lstApplications").Items.Cast<object>());
            }
        }

        [Fact]
        public void TheUserGuideHoldsTheSectionsBothHelpHandlersOpen()
        {
            // Read from the test's own base directory, so the guide must be copied beside the test
            // binaries.
            string guide = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documentation", "CodeGuardUserGuide.html"));
            Assert.Contains("id=\"CGAppLicense\"", guide);
            Assert.Contains("id=\"CGReports\"", guide);
        }
    }
}
