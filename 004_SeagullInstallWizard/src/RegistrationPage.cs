/*
 * The registration wizard page. When the page is shown, it sets the page title and limits each
 * explanatory label to the width of the main table. It then passes false to the wizard's
 * cancel-button toggle and hides the window of the process named by Context.WaitDialogProcessName.
 * The Register Now button opens a registration web page through the shell.
 */
using System;
using System.Diagnostics;

namespace Seagull.InstallWizard
{
    internal partial class RegistrationPage : InstallWizardPage
    {
        /// <summary>
        /// Initializes a new instance of the RegistrationPage class.
        /// </summary>
        public RegistrationPage()
        {
            InitializeComponent();
        }


        #region Public members
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called when the user navigates to the page.
        /// </summary>
        public override void OnShow()
        {
            Wizard.PageTitle = Properties.Resources.RegistrationPageTitle;
            // A height of 0 leaves height unlimited, so only the width is capped and long label
            // text can grow downward instead of wider than the table.
            labelMaintenanceTitle.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelMaintenanceText.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelNoMaintenanceTitle.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelNoMaintenanceText.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelBenifitsTitle.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelBenifitsText.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelRegisterTitle.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            labelRegisterText.MaximumSize = new System.Drawing.Size(tableLayoutPanelMain.Width, 0);
            Wizard.ToggleCancelButton(false);
            InstallWizard.ShowWindow(Context.WaitDialogProcessName, (int)InstallWizard.WindowShow.Hide);
        }

        /// <summary>
        /// Handles clicking on the Register Now button
        /// </summary>
        private void buttonRegisterNow_Click(object sender, EventArgs e)
        {
            Process registrationProcess = new Process();
            // Every exception from starting or waiting is swallowed, so a failure to open the page
            // leaves the wizard as it was.
            try
            {
                // Shell execution is needed so the URL opens with its registered handler instead
                // of being run as an executable file.
                registrationProcess.StartInfo.UseShellExecute = true;
                registrationProcess.StartInfo.FileName = @"http://www.vendor.example/aspx/Registration.aspx";
                registrationProcess.Start();
                // This waits at most 500 milliseconds and continues whether or not the process has
                // exited.
                registrationProcess.WaitForExit(500);
            }
            catch
            { }
            registrationProcess.Dispose();
        }
        #endregion
    }
}
