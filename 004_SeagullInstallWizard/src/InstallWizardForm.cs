/*
 * Drives a modal installer wizard: the load handler picks a starting page from flags on the shared
 * InstallationContext, DisplayPage creates each page object once and swaps which one is visible
 * inside panelPage, and the Next and Back handlers move between pages. Next asks the current page
 * to accept via OnNext, pushes its ID onto a history stack and picks the following page from
 * context flags; Back asks OnBack and pops that stack. Reaching the Installing step or a finished
 * page closes the dialog with DialogResult.OK, and the caller reads its choices from Context
 * afterwards. Pages reach back into the form through their Wizard property to set the title,
 * buttons and placeholder text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace Seagull.InstallWizard
{
    public enum PreviousInstallType
    {
        None = 0,
        OlderVersion = 1,
        NewerVersion = 2,
        SameVersion = 3
    } ;

    /// <summary>
    /// PrintPortal is the only value that sends the wizard through the BarTenderPrintPortal page
    /// before installing; the other two go straight to the Installing step.
    /// </summary>
    public enum InstallTypeSelection
    {
        BarTender = 0,
        PrintPortal = 1,
        LicensingService = 2
    } ;

    partial class InstallWizardForm : InstallerForm
    {
        /// <summary>
        /// Installing has no page object: asking DisplayPage for it closes the dialog instead of
        /// showing anything.
        /// </summary>
        private enum InstallPageID 
        {
            InstallWelcome = 0,
            ExistingVersion = 1,
            Deactivate = 2,
            InstallType = 3,
            BarTenderPrintPortal = 4,
            Finished = 5,
            FinishedUninstall = 6,
            FinishedUserCancel = 7,
            Installing = 8
        };

        /// <summary>
        /// _currentPage and _currentPageID are set together at the end of DisplayPage, and the
        /// Next, Back and Cancel handlers depend on them, so a page must be displayed before any
        /// button click is handled.
        /// </summary>
        private InstallWizardPage _currentPage;
        private InstallPageID _currentPageID;
        /// <summary>
        /// Page instances are created on first display and reused afterwards, so a page keeps its
        /// control state when the user comes back to it with Back.
        /// </summary>
        private InstallWelcomePage _installWelcomePage;
        private ExistingVersionPage _existingVersionPage;
        private DeactivationWizardPage _deactivationWizardPage;
        private InstallTypePage _installTypePage;
        private BarTenderPrintPortalPage _barTenderPrintPortalPage;
        private FinishedPage _finishedPage;
        private FinishedUninstallPage _finishedUninstallPage;
        private FinishedUserCancelPage _finishedUserCancelPage;
        private bool killForm;

        private InstallationContext _context = new InstallationContext();
        /// <summary>
        /// Navigation history: Next pushes the page being left and Back pops it, so its count tells
        /// whether Back has anywhere to go.
        /// </summary>
        private Stack<InstallPageID> _pageSequence = new Stack<InstallPageID>();
        

        public InstallWizardForm()
        {
            InitializeComponent();            
        }

        private void InstallWizardForm_Load(object sender, EventArgs e)
        {
            // An empty InstallLanguage falls back to LCID 1033; otherwise the string must parse as
            // an integer LCID, or Convert.ToInt32 throws here.
            if(Context.InstallLanguage == string.Empty)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(1033);
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Convert.ToInt32(Context.InstallLanguage));
            }
            // Fallback height kept when the scaled value cannot be computed.
            int wizHeight = 400;

            try
            {
                using (Graphics graphics = this.CreateGraphics())
                {
                    // Scales the designed height from 96 DPI to the screen DPI, for example a
                    // FormHeight of 400 at 144 DPI gives 400 * 1.5 = 600 pixels. A FormHeight that
                    // does not parse throws here and leaves 400.
                    wizHeight = (int)(Convert.ToSingle(global::Seagull.InstallWizard.Properties.Resources.FormHeight)*(graphics.DpiY / 96)); 
                }
            }
            catch
            {
            }
            finally
            {
                // Runs whether or not the calculation threw, so the form always gets either the
                // scaled height or the 400 fallback.
                this.Height = wizHeight;
            }

            // The resources are applied again because InitializeComponent ran before the UI
            // culture was changed above; this reloads the button and form text for the chosen
            // language.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallWizardForm));

            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            resources.ApplyResources(this.buttonNext, "buttonNext");
            resources.ApplyResources(this.buttonBack, "buttonBack");
            resources.ApplyResources(this, "$this");

            // Hides the separate wait window named in the context before this form is brought
            // forward.
            InstallWizard.ShowWindow(Context.WaitDialogProcessName, (int)InstallWizard.WindowShow.Hide);
            this.BringToFront();

            // Checked in priority order, so when several flags are set the first match wins; for
            // example DoDeactivation beats RemoveInstall, and a plain new install shows the
            // welcome page.
            if (Context.DoDeactivation)
            {
                DisplayPage(InstallPageID.Deactivate);
            }
            else if (Context.RemoveInstall)
            {
                DisplayPage(InstallPageID.FinishedUninstall);
            }
            else if (Context.IsPostInstall)
            {
                DisplayPage(InstallPageID.Finished);
            }
            else if (Context.SetupInterrupted)
            {
                DisplayPage(InstallPageID.FinishedUserCancel);
            }
            else if (Context.ModifyInstall)
            {
                DisplayPage(InstallPageID.ExistingVersion);
            }
            else
            {
                DisplayPage(InstallPageID.InstallWelcome);
            }
        }

        public InstallationContext Context
        {
            // The form creates a context of its own, but a caller can replace it before the form
            // loads.
            get { return _context; }
            set { _context = value; }
        }

        public string PageTitle
        {
            get { return labelTitle.Text;  }
            // Showing a title replaces the logo: setting ShowLogo to false hides the logo and
            // makes the title label visible.
            set 
            { 
                labelTitle.Text = value; 
                labelTitle.Visible = true;
                tableLayoutPanelTop.Visible = true;
                ShowLogo = false;
            }
        }

        /// <summary>
        /// The logo and the title label share the header and are shown one at a time: true shows
        /// the logo, false shows the title. Either way the header panel becomes visible again after
        /// HideHeader.
        /// </summary>
        public bool ShowLogo
        {
            get { return pictureBoxLogo.Visible; }
            set
            {
                tableLayoutPanelTop.Visible = true;
                pictureBoxLogo.Visible = value;
                labelTitle.Visible = !value;
            }
        }

        public void HideHeader()
        {
            pictureBoxLogo.Visible = false;
            labelTitle.Visible = false;
            tableLayoutPanelTop.Visible = false;
        }
        
        public bool NextEnabled
        {
            get { return buttonNext.Enabled;  }
            set { buttonNext.Enabled = value;  }
        }

        public bool BackEnabled
        {
            get { return buttonBack.Enabled; }
            set { buttonBack.Enabled = value; }
        }

        /// <summary>
        /// Fills placeholders in a Label's text with version data from the context; controls of any
        /// other type are left unchanged. Each version has " SR " turned into " SR", so "10.1 SR 2"
        /// becomes "10.1 SR2".
        /// </summary>
        public void SubstituteText(Control control)
        {
            string text = null;
                
            if (control is Label)
            {
                text = (control as Label).Text;
            }

            if (text != null)
            {
                string majorVersion = Context.MajorVersion;
                majorVersion = majorVersion.Replace(" SR ", " SR");
                string fullVersion = Context.FullVersion;
                fullVersion = fullVersion.Replace(" SR ", " SR");
                string previousVersion = Context.InstalledVersion;
                // With no installed version recorded, %PreviousVersion% shows the version being
                // installed.
                if (String.IsNullOrEmpty(previousVersion))
                {
                    previousVersion = Context.MajorVersion;
                }
                previousVersion = previousVersion.Replace(" SR ", " SR");

                text = text.Replace("%ProductName%", Context.ProductName);
                text = text.Replace("%MajorVersion%", majorVersion);
                text = text.Replace("%FullVersion%", fullVersion);
                text = text.Replace("%PreviousVersion%", previousVersion);

                if (control is Label)
                {
                    (control as Label).Text = text;
                }
            }
        }

        /// <summary>
        /// Shows the page for newPageID, or ends the dialog for the Installing step. Button states
        /// are reset before the page's OnShow runs, so a page can disable Next or Back from within
        /// OnShow.
        /// </summary>
        private void DisplayPage(InstallPageID newPageID)
        {
            InstallWizardPage installPage = null;
            bool found; 

            switch (newPageID)
            {
                case InstallPageID.InstallWelcome:
                    if(_installWelcomePage == null)
                    {
                        _installWelcomePage = new InstallWelcomePage();
                    }
                    installPage = _installWelcomePage;
                    break;
                case InstallPageID.ExistingVersion:
                    if(_existingVersionPage == null)
                    {
                        _existingVersionPage = new ExistingVersionPage();
                    }
                    installPage = _existingVersionPage;
                    break;
                case InstallPageID.Deactivate:
                    if(_deactivationWizardPage == null)
                    {
                        _deactivationWizardPage = new DeactivationWizardPage();
                    }
                    installPage = _deactivationWizardPage;
                    break;
                case InstallPageID.InstallType:
                    if(_installTypePage == null)
                    {
                        _installTypePage = new InstallTypePage();
                    }
                    installPage = _installTypePage;
                    break;
                case InstallPageID.BarTenderPrintPortal:
                    if(_barTenderPrintPortalPage == null)
                    {
                        _barTenderPrintPortalPage = new BarTenderPrintPortalPage();
                    }
                    installPage = _barTenderPrintPortalPage;
                    break;
                case InstallPageID.Installing:
                    // The Installing step is a signal rather than a page: it sets the activation
                    // and service account values in the context and closes the dialog with OK.
                    Context.DoActivation = true;

                    // The account name is lowercased; when the lookup returns an empty name, the
                    // local system account is used.
                    Context.AccountUserName = (!String.IsNullOrEmpty(InstallWizard.GetServiceAccountName().ToLower())) ? InstallWizard.GetServiceAccountName().ToLower() : @"nt authority\system";

                    // end the dialog from the event
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                case InstallPageID.Finished:
                    if(_finishedPage == null)
                    {
                        _finishedPage = new FinishedPage();
                    }
                    installPage = _finishedPage;
                    break;
                case InstallPageID.FinishedUninstall:
                    if(_finishedUninstallPage == null)
                    {
                        _finishedUninstallPage = new FinishedUninstallPage();
                    }
                    installPage = _finishedUninstallPage;
                    break;
                case InstallPageID.FinishedUserCancel:
                    if(_finishedUserCancelPage == null)
                    {
                        _finishedUserCancelPage = new FinishedUserCancelPage();
                    }
                    installPage = _finishedUserCancelPage;
                    break;
                default:
                    break;
            }

            if(killForm == true)
            {
                return;
            }

            if (installPage != null)
            {
                installPage.Wizard = this;

                found = false;

                // Only the requested page stays visible; every other page already in the panel is
                // hidden but kept for reuse.
                foreach(Control control in panelPage.Controls)
                {
                    if(control == installPage)
                    {
                        found = true;
                        control.Visible = true;
                    }
                    else
                    {
                        control.Visible = false;
                    }
                }

                // The first time a page is shown it is added to the panel and docked to fill it.
                if(found == false)
                {
                    panelPage.Controls.Add(installPage);
                    installPage.Dock = DockStyle.Fill;

                    installPage.Visible = true;
                }
            }

            // Back is enabled only when there is history to return to; the start page chosen at
            // load has none.
            if (_pageSequence.Count > 0)
            {
                buttonBack.Enabled = true;
            }
            else
            {
                buttonBack.Enabled = false;
            }

            buttonNext.Enabled = true;

            installPage.OnShow();

            _currentPage = installPage;
            _currentPageID = newPageID;
        }

        /// <summary>
        /// The page can veto leaving by returning false from OnBack. Going back does not push
        /// anything, so each Back pops one step of the path taken forward.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (!_currentPage.OnBack()) return;
            DisplayPage(_pageSequence.Pop());
        }

        /// <summary>
        /// Runs the full Next path, so the current page's OnNext can still refuse the move.
        /// </summary>
        public void ClickNextForUser()
        {
            buttonNext_Click(new object(), EventArgs.Empty);
        }

        public void NextButtonToFinished()
        {
            // These methods only change the caption of the Next button; the navigation it performs
            // stays the same.
            buttonNext.Text = global::Seagull.InstallWizard.Properties.Resources.InstallWizardFormButtonFinish;
        }

        public void NextButtonToInstall()
        {
            buttonNext.Text = global::Seagull.InstallWizard.Properties.Resources.InstallWizardFormButtonInstall;
        }

        public void NextButtonToAccept()
        {
            buttonNext.Text = global::Seagull.InstallWizard.Properties.Resources.InstallWizardFormButtonAccept;
        }

        public void NextButtonToNext()
        {
            buttonNext.Text = global::Seagull.InstallWizard.Properties.Resources.InstallWizardFormButtonNext;
        }
        
        public void ToggleCancelButton(bool visible)
        {
            if (visible)
            {
                buttonCancel.Visible = true;
            }
            else
            {
                buttonCancel.Visible = false;
            }
        }

        /// <summary>
        /// The current page can refuse with OnNext, for example to keep the user on a page with
        /// invalid input. Its ID is pushed before the move so that Back returns to it.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (!_currentPage.OnNext()) return;
            _pageSequence.Push(_currentPageID);

            switch (_currentPageID)
            {
                case InstallPageID.InstallWelcome:
                    if (Context.AdvancedInstallation)
                    {
                        DisplayPage(InstallPageID.InstallType);
                    }
                    else
                    {
                        DisplayPage(InstallPageID.Installing);
                    }
                    break;
                case InstallPageID.ExistingVersion:
                    // RemoveInstall goes through deactivation first; repair installs at once;
                    // modify lets the user choose the install type again.
                    if (Context.RemoveInstall)
                    {
                        DisplayPage(InstallPageID.Deactivate);
                    }
                    else if (Context.RepairInstall)
                    {
                        DisplayPage(InstallPageID.Installing);
                    }
                    else if (Context.ModifyInstall)
                    {
                        DisplayPage(InstallPageID.InstallType);
                    }
                    break;
                case InstallPageID.Deactivate:
                    // DisplayPage for Installing already sets OK and closes the form; the return
                    // stops this handler from doing anything further.
                    DisplayPage(InstallPageID.Installing);

                    // end the dialog from the event
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                case InstallPageID.InstallType:
                    if (Context.InstallTypeSelection == InstallTypeSelection.PrintPortal)
                    {
                        DisplayPage(InstallPageID.BarTenderPrintPortal);
                    }
                    else
                    {
                        DisplayPage(InstallPageID.Installing);
                    }
                    break;
                case InstallPageID.BarTenderPrintPortal:
                    DisplayPage(InstallPageID.Installing);
                    break;
                case InstallPageID.Installing:
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                // The three finished pages are the last ones shown: Next (labelled Finish through
                // NextButtonToFinished) closes the dialog with OK.
                case InstallPageID.Finished: // Install finished.
                case InstallPageID.FinishedUninstall: // Uninstall finished.
                case InstallPageID.FinishedUserCancel: // User canceled install.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Drops the cached pages and clears the static InstallTypePage.userNext flag, which would
        /// otherwise carry into a later form. A Cancel result, set by the Cancel button or the
        /// Escape key through CancelButton, is recorded in the context as IsCancel.
        /// </summary>
        private void InstallWizardForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _existingVersionPage = null;
            if (_installTypePage != null)
            {
                InstallTypePage.userNext = false;
                _installTypePage = null;
            }
            _installWelcomePage = null;
            _finishedPage = null;
            _finishedUninstallPage = null;
            _finishedUserCancelPage = null;

            if (this.DialogResult == DialogResult.Cancel)
            {
                Context.IsCancel = true;
            }
        }

        /// <summary>
        /// The page decides through OnCancel whether IsCancel is set here. The button also carries
        /// DialogResult.Cancel from the designer, and FormClosed maps that result to IsCancel.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (!_currentPage.OnCancel()) return;

            Context.IsCancel = true;
        }
    }
}
