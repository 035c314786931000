/*
 * Main window that lists each stored application by name and opens the add, edit and reports
 * dialogs. The apps list and the list box stay index-aligned: both are filled in the same order on
 * load, grow together on add, and are addressed by the same index on edit. Each add or edit writes
 * the whole list back through CCGuardData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CCGClasses;

namespace CodeGuard
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Loaded when the form loads; the edit handler indexes it by the list box's selected
        /// index.
        /// </summary>
        List<CApplication> apps;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            CCGuardData cdata = new CCGuardData();

            apps = cdata.getApplications();
            lstApplications.Items.Clear();
            for (Int32 x = 0; x < apps.Count; x++)
            {
                lstApplications.Items.Add(apps[x].appName);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAddEditApplication frm = new frmAddEditApplication();
            frm.ShowDialog();

            // The dialog fills app only when it wrote the licence file.
            if (!String.IsNullOrEmpty(frm.app.appName))
            {
                apps.Add(frm.app);
                lstApplications.Items.Add(frm.app.appName);

                CCGuardData cdata = new CCGuardData();
                cdata.saveApplications(apps);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Int32 index = lstApplications.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            // The dialog reads editing and app once, when it loads.
            frmAddEditApplication frm = new frmAddEditApplication();
            frm.editing = true;
            // The dialog gets this same object, so its edits land in apps directly and the list
            // box only needs the name refreshed.
            frm.app = apps[index];
            frm.ShowDialog();

            lstApplications.Items[index] = apps[index].appName;

            CCGuardData cdata = new CCGuardData();
            cdata.saveApplications(apps);
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            frmReports frm = new frmReports();
            frm.ShowDialog();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
