/*
 * Collects an application's name, project directory, level, 12-character keyword and trial limit,
 * then writes a generated key to CGRK.cbi in the project folder. Each control change runs
 * setProgress, which scores how complete the form is and enables saving only at 100; key-relevant
 * changes also run showInitKey, which rebuilds the key into the hidden txtRegKey. A caller that
 * wants to edit an existing record sets editing and app before the form loads, so that Load can
 * fill the controls from that CApplication. saveFile checks the inputs again, writes the file and
 * only then copies the form values back into appData.
 */
using System;
using System.Windows.Forms;
using System.IO;
using CCGClasses;
using System.Diagnostics;

namespace CodeGuard
{
    public partial class frmAddEditApplication : Form
    {
        #region Variable Declarations
        /// <summary>
        /// Must be set before Load fires. When it is true, the controls are filled from appData;
        /// otherwise the default limits of 30 days and 10 uses are used.
        /// </summary>
        public bool editing;
        /// <summary>
        /// The record shown and edited by this form. It can be replaced through the app property
        /// and is updated only after a successful write in saveFile.
        /// </summary>
        CApplication appData = new CApplication();
        #endregion

        public frmAddEditApplication()
        {
            InitializeComponent();
        }

        #region Private Methods
        /// <summary>
        /// This is an event handler for Protection Key text change
        /// Re-calculate length of keyword as well as update Reg-key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProtectionKeyword_TextChanged(object sender, EventArgs e)
        {
            // The count is shown for any length, for example "ABC" gives "3 character(s)", but the
            // key only uses the keyword once it is exactly 12 characters.
            lblCharCount.Text = txtProtectionKeyword.Text.Length.ToString() + " character(s)";
            showInitKey();
            setProgress();
        }

        /// <summary>
        /// Function to create the key string that was given to trial user for license
        /// </summary>
        private  void showInitKey()
        {
            //initkey attributes
            string initKey = string.Empty;
            // Stays 0 when Functional Limit is checked, so the key then carries "000" in the units
            // slot.
            int limitUnits = 0;
            string limType = string.Empty;

            DateTime cDtTm = DateTime.Now;

            int month, day, year;
            month = cDtTm.Month;
            day = cDtTm.Day;
            year = cDtTm.Year;

            // The three limit buttons share gbxProtection, so at most one is checked. An empty box
            // falls back to 30 days or 10 uses, matching the defaults set in Load.
            if (optTimeLimit.Checked)
            {
                if (txtTimeLimit.Text != "")
                    limitUnits = Convert.ToInt16(txtTimeLimit.Text);
                else
                    limitUnits = 30;

                limType = "T";
            }

            if (optUsesLimit.Checked)
            {
                if (txtUsesLimit.Text != "")
                    limitUnits = Convert.ToInt16(txtUsesLimit.Text);
                else
                    limitUnits = 10;

                limType = "U";
            }

            if (optFunctional.Checked)
            {
                limType = "F"; 
            }

            // The key is built as month, "00", first keyword half, year, "00", day, second keyword
            // half, "0000", level letter, three-digit units, "000", "I", limit letter, two-digit
            // name length, name, "05", "Trial". For example, month 3 gives "03".
            initKey = month.ToString("00");
            initKey += "00";

            // If the keyword is not exactly 12 characters, both halves are left out, so the key is
            // 12 characters shorter.
            if (txtProtectionKeyword.Text.Length == 12)
            {     
                initKey += txtProtectionKeyword.Text.Substring(0, 6);
            }

            // The "00" format only pads to at least two digits, so a four-digit year is written
            // whole.
            initKey += year.ToString("00");
            initKey += "00";
            initKey += day.ToString("00");

            if (txtProtectionKeyword.Text.Length == 12)
            {
                initKey += txtProtectionKeyword.Text.Substring(6, 6); 
            }

            initKey += "0000";

            if (optBasic.Checked)
                initKey += "B";

            if (optAdvanced.Checked)
                initKey += "A";

            if (optPro.Checked)
                initKey += "P";

            // Zero-pads to three digits, so 7 becomes "007". saveFile rejects values above 999,
            // which keeps this slot at three digits for saved keys.
            initKey += limitUnits.ToString("000");
            initKey += "000";
            initKey += "I";
            initKey += limType; //either T, U or F
            int appLength = txtAppName.Text.Length;
            // The length comes before the name, so "Demo" is written as "04Demo".
            initKey += appLength.ToString("00");
            initKey += txtAppName.Text;
            initKey += "05";
            initKey += "Trial";

            CCGuardData ccgdata = new CCGuardData();
            // Only the value returned by GetShortKey is kept. txtRegKey is hidden and read-only,
            // so it serves as the place saveFile reads the key from.
            txtRegKey.Text = ccgdata.GetShortKey("Trial", initKey);
        }

        private void btnDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fgd = new FolderBrowserDialog();
            // On Cancel the directory text is left as it was. On OK the new text fires
            // txtProjDir_TextChanged, which updates the progress bar.
            if (fgd.ShowDialog() == DialogResult.OK)
            {
                txtProjDir.Text = "" + fgd.SelectedPath;
            }
        }

        private void frmAddEditApplication_Load(object sender, EventArgs e)
        {
            // Setting Text and Checked here fires the controls' handlers, so the key and progress
            // are recomputed as each field fills in. Stored codes other than T/U/F and B/A/P leave
            // the designer defaults, Time Limit and Professional, in place.
            if (this.editing == true)
            {
                txtAppName.Text = "" + this.appData.appName;
                txtProjDir.Text = "" + this.appData.appProjDir;
                txtProtectionKeyword.Text = "" + this.appData.appKeyword;                

                if (appData.appLimitType == "T")
                {
                    optTimeLimit.Checked = true;
                    txtTimeLimit.Text = "" + appData.appLimitUnits;                                     
                }

                if (appData.appLimitType == "U")
                {
                    optUsesLimit.Checked = true;
                    txtUsesLimit.Text = "" + appData.appLimitUnits;                      
                }

                if (appData.appLimitType == "F")
                {
                    optFunctional.Checked = true;                  
                }

                if(appData.appLevel == "B") 
                    optBasic.Checked = true;

                if(appData.appLevel == "A") 
                    optAdvanced.Checked = true;

                if(appData.appLevel == "P")
                    optPro.Checked = true;
            }
            else
            {
                txtTimeLimit.Text = "30"; //default
                txtUsesLimit.Text = "10"; //default

                // Time Limit is already checked by the designer, so its CheckedChanged does not
                // fire at load. Calling it directly hides the uses controls and sets the initial
                // progress.
                optTimeLimit_CheckedChanged(sender, e);
            }
        }

        private void cmbAppName_SelectedIndexChanged(object sender, EventArgs e)
        {
            showInitKey();
        }

        /// <summary>
        /// This handler is attached to txtAppName after txtAppName_TextChanged, so an edit to the
        /// name updates progress first and then rebuilds the key.
        /// </summary>
        private void cmbAppName_TextChanged(object sender, EventArgs e)
        {      
            showInitKey();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The setter replaces the object rather than copying its fields, so the changes saveFile
        /// makes land on the caller's instance.
        /// </summary>
        public CCGClasses.CApplication app
        {
            get { return appData; }
            set { appData = value; }
        }
     
        private void optUsesLimit_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being cleared and for the one being
            // checked. This guard lets only the newly checked button switch which limit controls
            // are visible.
            if (optUsesLimit.Checked)
            {
                txtUsesLimit.Visible = true;
                lblUsesLimit.Visible = true;
                txtTimeLimit.Visible = false;
                lblTimeLimit.Visible = false;
                
                setProgress();
            }
        }

        private void optTimeLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (optTimeLimit.Checked)
            {
                txtUsesLimit.Visible = false;
                lblUsesLimit.Visible = false;
                txtTimeLimit.Visible = true;
                lblTimeLimit.Visible = true;               

                setProgress();
            }
        }

        private void optFunctional_CheckedChanged(object sender, EventArgs e)
        {
            if (optFunctional.Checked)
            {
                txtUsesLimit.Visible = false;
                lblUsesLimit.Visible = false;
                txtTimeLimit.Visible = false;
                lblTimeLimit.Visible = false;

                setProgress();
            }
        }

        /// <summary>
        /// Level changes rebuild the key directly. Because the cleared button also fires its
        /// handler, one click builds the key twice.
        /// </summary>
        private void optPro_CheckedChanged(object sender, EventArgs e)
        {           
            showInitKey();      
            setProgress();
        }

        private void optAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            showInitKey();      
            setProgress();
        } 

        private void optBasic_CheckedChanged(object sender, EventArgs e)
        {
            showInitKey();
            setProgress();
        }

        /// <summary>
        /// Saves text file with license file information
        /// </summary>
        private void saveFile()
        {
            // The checks run nested in order: name, directory text, directory exists, keyword
            // length, limit value. The first failure shows a message and moves focus to that
            // control, and success stays false.
            bool success = false;

            if (txtAppName.Text != "")
            {
                if (txtProjDir.Text != "")
                {
                    if (Directory.Exists(txtProjDir.Text))
                    {
                        if (txtProtectionKeyword.Text.Length == 12)
                        {
                            if (optTimeLimit.Checked)
                            {
                                // && short-circuits, so Convert.ToInt32 is reached only when the
                                // text is non-empty.
                                if (txtTimeLimit.Text != "" && Convert.ToInt32(txtTimeLimit.Text) <= 999)
                                {
                                    success = true;
                                }
                                else
                                {
                                    MessageBox.Show("Time limit amount is missing or greater than 999");
                                    txtTimeLimit.Focus();
                                }
                            }

                            if (optUsesLimit.Checked)
                            {
                                if (txtUsesLimit.Text != "" && Convert.ToInt32(txtUsesLimit.Text) <= 999)
                                {
                                    success = true;
                                }
                                else
                                {
                                    MessageBox.Show("Uses limit amount is missing or greather than 999");
                                    txtUsesLimit.Focus();
                                }
                            }

                            if (optFunctional.Checked)
                            {
                                success = true;
                            }
                            
                        }
                        else
                        {
                            MessageBox.Show("Application keyword is missing or incomplete");
                            txtProtectionKeyword.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Project directory does not exist");
                        txtProjDir.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Project directory is missing");
                    txtProjDir.Focus();
                }
            }
            else
            {
                MessageBox.Show("Name of application is missing");
                txtAppName.Focus();
            }

            // Nothing is written and appData is left unchanged unless every check passed.
            if (success)
            {
                //save file
                string filePath = txtProjDir.Text;

                try
                {
                           // Creates or overwrites CGRK.cbi in the project folder with the key
                           // of the values on the form now, built again here because not every
                           // change of a limit rebuilds it.
                           showInitKey();
                           // File.CreateText replaces any existing CGRK.cbi. The folder and file
                           // name are joined with a backslash.
                           StreamWriter tw = File.CreateText(filePath + @"\CGRK.cbi");

                           tw.Write(txtRegKey.Text);

                           tw.Close();
                           //set CApplication class
                           appData.appKeyword = txtProtectionKeyword.Text;

                           if (optBasic.Checked)
                               appData.appLevel = "B";

                           if (optAdvanced.Checked)
                               appData.appLevel = "A";

                           if (optPro.Checked)
                               appData.appLevel = "P";

                           if (optTimeLimit.Checked)
                           {
                               appData.appLimitType = "T";
                               appData.appLimitUnits = txtTimeLimit.Text;
                           }

                           if (optUsesLimit.Checked)
                           {
                               appData.appLimitType = "U";
                               appData.appLimitUnits = txtUsesLimit.Text;
                           }

                           if (optFunctional.Checked)
                           {
                               appData.appLimitType = "F";
                               // A functional limit has no count, so "n/a" is stored as the units
                               // text.
                               appData.appLimitUnits = "n/a";
                           }

                           appData.appName = txtAppName.Text;
                           appData.appProjDir = txtProjDir.Text;

                           MessageBox.Show("Application licensing file is in place!", "CodeGuard Message");

                           Close();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Problem saving " + filePath + @"\CGRK.cbi file.  Error: " + e.Message);
                    // The form also closes after a write error, so a caller reading app sees only
                    // values from a successful save.
                    Close();
                }
            }
        }

        private void applicationSave_Click(object sender, EventArgs e)
        {
            saveFile();
        }

        private void btnCreateSave_Click(object sender, EventArgs e)
        {
            // Both the button and the menu item end in saveFile, so they share the same validation
            // and save path.
            applicationSave_Click(sender, e);
        }

        /// <summary>
        /// Method to calculate and set the Progress however user is using the controls
        /// </summary>
        private void setProgress()
        {
            // Scoring is 20 each for name, directory text, a level and a 12-character keyword. The
            // limit adds 10 for choosing Time or Uses plus 10 when its box has text, or 20 for
            // Functional. For example, a 5-letter keyword with everything else filled gives 80.
            int prog = 0;

            if (txtAppName.Text != "")
                prog += 20;

            // Only the text is tested here; whether the directory exists is checked in saveFile.
            if (txtProjDir.Text != "")
                prog += 20;

            if (optBasic.Checked || optAdvanced.Checked || optPro.Checked)
                prog += 20;

            if(txtProtectionKeyword.Text.Length == 12)
                prog += 20;

            if (optTimeLimit.Checked)
            {
                prog+=10;
                if (txtTimeLimit.Text != "")
                    prog+=10;
            }

            if (optUsesLimit.Checked)
            {
                prog+=10;
                if (txtUsesLimit.Text != "")
                    prog += 10;
            }

            if(optFunctional.Checked)
                prog+=20;

            // Only a full score of 100 enables both save actions, and saveFile still validates
            // everything again.
            if (prog == 100)
            {
                applicationSave.Enabled = true;
                btnCreateSave.Enabled = true;
            }
            else
            {
                applicationSave.Enabled = false;
                btnCreateSave.Enabled = false;
            }
            //Print progress amount
            pbLicense.Value = prog;
        }

        private void txtAppName_TextChanged(object sender, EventArgs e)
        {
            setProgress();
        }

        private void txtProjDir_TextChanged(object sender, EventArgs e)
        {
            setProgress();
        }

        private void txtUsesLimit_TextChanged(object sender, EventArgs e)
        {
            setProgress();
        }

        private void txtTimeLimit_TextChanged(object sender, EventArgs e)
        {
            setProgress();
        }

        private void helpMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo procInfo = new ProcessStartInfo();
            try
            {
                // Opens the HTML guide from the Documentation folder beside the executable, at an
                // anchor for this form. Any failure is reported in a message box instead of
                // propagating.
                procInfo.FileName = Application.StartupPath + @"\Documentation\CodeGuardUserGuide.html#CGAppLicense";
                procInfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(procInfo);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening help documentation.  Error = : " + ex.Message);
                
            }
        }
        #endregion
    }
}
