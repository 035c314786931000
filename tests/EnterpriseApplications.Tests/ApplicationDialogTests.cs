/*
 * Drives the add and edit dialog by setting its private controls through reflection, then compares
 * the written licence file with a key built from the same inputs. Each case uses a fresh temporary
 * project directory, and Save counts the message boxes shown while it clicks the save button. The
 * first case goes through the main window, whose add button shows the dialog modally, so a timer
 * fills the dialog in from inside that modal loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCGClasses;
using CodeGuard;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ApplicationDialogTests : DataFolderTest
    {
        const string Keyword = "ABCDEFGHIJKL";

        /// <summary>
        /// The trial key of the layout showInitKey documents, for today's date.
        /// </summary>
        static string ExpectedKey(string name, char level, char limitType, int units)
        {
            DateTime today = DateTime.Now;
            // For name Demo, level B, limit U and 25 units, the raw key is the two-digit month,
            // 00, ABCDEF, the four-digit year, 00, the two-digit day, GHIJKL, 0000, B, 025, 000,
            // I, U, 04, Demo and 05Trial. The name's length goes in just before the name.
            string key = today.Month.ToString("00") + "00" + Keyword.Substring(0, 6) + today.Year + "00" + today.Day.ToString("00")
                + Keyword.Substring(6) + "0000" + level + units.ToString("000") + "000" + "I" + limitType
                + name.Length.ToString("00") + name + "05Trial";
            // The raw key then goes through GetShortKey with the user name Trial, the same call
            // whose character shifts DataStoreTests checks.
            return new CCGuardData().GetShortKey("Trial", key);
        }

        static string NewProjectDir()
        {
            // A new empty folder per case keeps one case's licence file from satisfying another.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string LicenceFile(string dir)
        {
            return File.ReadAllText(Path.Combine(dir, "CGRK.cbi"));
        }

        static void Type(Form dialog, string box, string text)
        {
            // Setting Text raises TextChanged, so the dialog reacts as it would to typing.
            Field<TextBoxBase>(dialog, box).Text = text;
        }

        static void Check(Form dialog, string radio)
        {
            Field<RadioButton>(dialog, radio).Checked = true;
        }

        static int Save(Form dialog)
        {
            return Answering(DialogResult.OK, () => Field<Button>(dialog, "btnCreateSave").PerformClick());
        }

        [Fact]
        public void AddingFromTheMainWindowWritesTheKeyOfTheFormsValuesAndStoresTheApplication()
        {
            string dir = NewProjectDir();
            // The timer keeps ticking while the dialog is open, and this flag makes sure the
            // fields are filled and saved only once.
            bool filled = false;
            int progress = 0;
            bool saveEnabled = false;

            using (frmMain main = new frmMain())
            {
                main.Show();
                // btnAdd shows the dialog modally, so the click returns only after the dialog
                // closes and the timer has done its work.
                WithOpenForms(open =>
                {
                    if (open is frmAddEditApplication && open.Visible && !filled)
                    {
                        filled = true;
                        Type(open, "txtAppName", "Demo");
                        Type(open, "txtProjDir", dir);
                        Type(open, "txtProtectionKeyword", Keyword);
                        Check(open, "optBasic");
                        Check(open, "optUsesLimit");
                        Type(open, "txtUsesLimit", "25");
                        // Read after every field is set: a complete form is expected to show 100
                        // and enable both save commands.
                        progress = Field<ProgressBar>(open, "pbLicense").Value;
                        saveEnabled = Field<Button>(open, "btnCreateSave").Enabled && Field<ToolStripMenuItem>(open, "applicationSave").Enabled;
                        // Clicked after this tick returns, so the timer goes on to answer the
                        // message box that the save shows.
                        open.BeginInvoke(new Action(Field<Button>(open, "btnCreateSave").PerformClick));
                    }
                    else if (IsMessageBox(open))
                    {
                        open.DialogResult = DialogResult.OK;
                    }
                }, () => Field<Button>(main, "btnAdd").PerformClick());

                Assert.Equal(100, progress);
                Assert.True(saveEnabled);
                Assert.Equal(ExpectedKey("Demo", 'B', 'U', 25), LicenceFile(dir));
                Assert.Equal(new object[] { "Demo" }, Field<ListBox>(main, "lstApplications").Items.Cast<object>());
            }

            // Read back from disk after the main window is gone, which proves the add handler
            // saved the list.
            CApplication saved = Assert.Single(new CCGuardData().getApplications());
            Assert.Equal(new[] { "Demo", dir, Keyword, "U", "25", "B" },
                new[] { saved.appName, saved.appProjDir, saved.appKeyword, saved.appLimitType, saved.appLimitUnits, saved.appLevel });

            // The new application must also appear in the reports form's product list, which comes
            // from the stored applications.
            using (frmReports reports = new frmReports())
            {
                reports.Show();
                Assert.Equal(new object[] { "Demo" }, Field<CheckedListBox>(reports, "chklstProducts").Items.Cast<object>());
            }
        }

        [Fact]
        public void TheLicenceFileHoldsTheKeyOfTheValuesAtSaveTimeWhateverWasTypedFirst()
        {
            // The name is changed after the keyword.
            string dir = NewProjectDir();
            using (frmAddEditApplication dialog = new frmAddEditApplication())
            {
                dialog.Show();
                Type(dialog, "txtProtectionKeyword", Keyword);
                Type(dialog, "txtAppName", "Demo");
                Type(dialog, "txtProjDir", dir);
                // Renamed after the keyword was typed; the key must still reflect the final name.
                Type(dialog, "txtAppName", "Renamed");
                Assert.Equal(1, Save(dialog));
                Assert.Equal("Renamed", dialog.app.appName);
            }
            // P, T and 30 are the level, limit type and units the dialog starts with when nothing
            // else is chosen.
            Assert.Equal(ExpectedKey("Renamed", 'P', 'T', 30), LicenceFile(dir));

            // The limit is changed after the keyword.
            dir = NewProjectDir();
            using (frmAddEditApplication dialog = new frmAddEditApplication())
            {
                dialog.Show();
                Type(dialog, "txtAppName", "Demo");
                Type(dialog, "txtProjDir", dir);
                Type(dialog, "txtProtectionKeyword", Keyword);
                Type(dialog, "txtTimeLimit", "45");
                Save(dialog);
            }
            Assert.Equal(ExpectedKey("Demo", 'P', 'T', 45), LicenceFile(dir));
        }

        [Fact]
        public void EditingShowsTheSavedValuesAndSavesTheKeyOfThemAndCancelChangesNothing()
        {
            string dir = NewProjectDir();
            CApplication app = new CApplication { appName = "Demo", appProjDir = dir, appKeyword = Keyword, appLimitType = "U", appLimitUnits = "10", appLevel = "P" };

            using (frmAddEditApplication dialog = new frmAddEditApplication { editing = true, app = app })
            {
                dialog.Show();
                Type(dialog, "txtAppName", "Changed");
                // Exit closes without saving: the typed name must not reach app, and no licence
                // file may appear.
                Field<Button>(dialog, "btnExit").PerformClick();
            }
            Assert.Equal("Demo", app.appName);
            Assert.False(File.Exists(Path.Combine(dir, "CGRK.cbi")));

            using (frmAddEditApplication dialog = new frmAddEditApplication { editing = true, app = app })
            {
                dialog.Show();
                // A reopened dialog shows every stored value, including the uses limit in its own
                // box.
                Assert.Equal(new[] { "Demo", dir, Keyword, "10" }, new[] { "txtAppName", "txtProjDir", "txtProtectionKeyword", "txtUsesLimit" }
                    .Select(box => Field<TextBoxBase>(dialog, box).Text));
                Assert.True(Field<RadioButton>(dialog, "optUsesLimit").Checked);
                Assert.True(Field<RadioButton>(dialog, "optPro").Checked);
                Save(dialog);
            }
            Assert.Equal(ExpectedKey("Demo", 'P', 'U', 10), LicenceFile(dir));
        }

        [Fact]
        public void AMissingProjectDirectoryWritesNothingAndAShortKeywordKeepsSaveDisabled()
        {
            // The directory is never created, so the save must fail on a missing directory.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (frmAddEditApplication dialog = new frmAddEditApplication())
            {
                dialog.Show();
                Type(dialog, "txtAppName", "Demo");
                Type(dialog, "txtProjDir", dir);
                Type(dialog, "txtProtectionKeyword", Keyword);
                Assert.Equal(1, Save(dialog));
                Assert.False(Directory.Exists(dir));
                // appName stays null, and that is the condition that makes the main window skip
                // adding the application.
                Assert.Null(dialog.app.appName);

                // Eleven characters, one short of the twelve the key needs.
                Type(dialog, "txtProtectionKeyword", Keyword.Substring(1));
                Assert.False(Field<Button>(dialog, "btnCreateSave").Enabled);
                Assert.False(Field<ToolStripMenuItem>(dialog, "applicationSave").Enabled);
            }
        }
    }
}
