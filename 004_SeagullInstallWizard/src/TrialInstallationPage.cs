/*
 * A wizard page where the user picks a full, minimum or custom install, and which writes that
 * choice into the shared Context. OnShow sizes the wrapping controls once per process and fills
 * the size markers in the option captions. The radio handlers keep a single option checked, and
 * for a custom install they seed Context.Components, either from the components found in an
 * existing install or from a default set. OnNext then rebuilds Context.Components for a full or
 * minimum install, while a custom install keeps what was seeded. The two optional-component check
 * boxes adjust Context.InstallSizeFull and redraw the full-install caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Seagull.InstallWizard
{
    internal partial class TrialInstallationPage : InstallWizardPage
    {
        /// <summary>
        /// Holds the full-install caption as it was while it still contained the {0} marker, so the
        /// check box handlers can fill in a new size after OnShow has replaced the marker.
        /// </summary>
        private static string sOriginalFullInstallText = string.Empty;
        /// <summary>
        /// Static, so the one-time sizing in OnShow runs once per process and is shared by every
        /// instance of this page, not once per instance.
        /// </summary>
        private static bool hasLoaded = false;

        public TrialInstallationPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs each time the page is shown; the sizing block runs only on the first call, while
        /// the title and size text are set on every call.
        /// </summary>
        public override void OnShow()
        {
            if (!hasLoaded)
            {
                int indent = 5;
                int panelWidth = tableLayoutPanelMain.Width;

                // A MaximumSize height of 0 leaves the height unlimited, so only the width is
                // capped and auto-sized text wraps inside the panel; every control except the
                // full-install option is narrowed by the 5-pixel indent.
                radioButtonFullInstall.MaximumSize = new Size(panelWidth, 0);
                radioButtonMinimum.MaximumSize = new Size(panelWidth - indent, 0);
                radioButtonCustom.MaximumSize = new Size(panelWidth - indent, 0);
                labelFullDesc.MaximumSize = new Size(panelWidth - indent, 0);
                checkBoxBPP.MaximumSize = new Size(panelWidth - indent, 0);
                checkBoxSDK.MaximumSize = new Size(panelWidth - indent, 0);
                labelCustomDesc.MaximumSize = new Size(panelWidth - indent, 0);
                // The link shares a row with the bold label, so it gets only the width that the
                // label leaves.
                linkLabelNeedHelpLink.MaximumSize = new Size(panelWidth - labelNeedHelpBold.Width, 0);

                // Make the wrapped check box texts fit at any DPI setting.
                Graphics bppGraphics = null;
                try
                {
                    bppGraphics = checkBoxBPP.CreateGraphics();
                    // Measures the text wrapped to the box width minus its left offset and
                    // padding, which gives the height the wrapped text needs.
                    SizeF textSize = bppGraphics.MeasureString(checkBoxBPP.Text, checkBoxBPP.Font,
                        checkBoxBPP.Width - (checkBoxBPP.Location.X + checkBoxBPP.Padding.Left));
                    // At 96 DPI the height gets 25 percent extra and the top margin is dropped;
                    // otherwise the height is scaled by DpiY/96. For example, a 30-pixel measure
                    // gives 45 at 144 DPI, while at 96 DPI 30 × 1.25 = 37.5, which Convert.ToInt32
                    // rounds to the even value 38.
                    if (bppGraphics.DpiY == 96f)
                    {
                        checkBoxBPP.MinimumSize = new Size(0, Convert.ToInt32(textSize.Height * 1.25));
                        checkBoxBPP.Margin = new Padding(checkBoxBPP.Margin.Left, 0, checkBoxBPP.Margin.Right, checkBoxBPP.Margin.Bottom);
                    }
                    else
                    {
                        checkBoxBPP.MinimumSize = new Size(0, Convert.ToInt32(textSize.Height * bppGraphics.DpiY / 96f));
                    }
                }
                catch
                {
                }
                finally
                {
                    bppGraphics.Dispose();
                }

                // The SDK box gets the same measurement, except that at 96 DPI both its top and
                // bottom margins are set to 0.
                Graphics sdkGraphics = null;
                try
                {
                    sdkGraphics = checkBoxSDK.CreateGraphics();
                    SizeF textSize = sdkGraphics.MeasureString(checkBoxSDK.Text, checkBoxSDK.Font,
                        checkBoxSDK.Width - (checkBoxSDK.Location.X + checkBoxSDK.Padding.Left));
                    if (sdkGraphics.DpiY == 96f)
                    {
                        checkBoxSDK.MinimumSize = new Size(0, Convert.ToInt32(textSize.Height * 1.25));
                        checkBoxSDK.Margin = new Padding(checkBoxSDK.Margin.Left, 0, checkBoxSDK.Margin.Right, 0);
                    }
                    else
                    {
                        checkBoxSDK.MinimumSize = new Size(0, Convert.ToInt32(textSize.Height * sdkGraphics.DpiY / 96f));
                    }
                }
                catch
                {
                }
                finally
                {
                    sdkGraphics.Dispose();
                }
            }

            Wizard.PageTitle = Properties.Resources.TrialInstallationPageTitle;
            // The template is captured only while the caption still has the marker; after the
            // first Replace below it no longer does, so later shows keep the first template.
            if (radioButtonFullInstall.Text.Contains("{0}"))
            {
                sOriginalFullInstallText = radioButtonFullInstall.Text;
            }
            // Fills the size markers from Context; on later shows no {0} remains, so the text is
            // left as it is, and size changes from the check boxes are written straight into the
            // caption by their handlers.
            radioButtonFullInstall.Text = radioButtonFullInstall.Text.Replace("{0}", Context.InstallSizeFull);
            radioButtonMinimum.Text = radioButtonMinimum.Text.Replace("{0}", Context.InstallSizeMin);
            hasLoaded = true;
        }

        /// <summary>
        /// Turns the selected option into Context settings and always lets the wizard advance.
        /// </summary>
        public override bool OnNext()
        {
            // A full install rebuilds the list from scratch: eleven fixed components, plus BPP and
            // SDK only when their boxes are checked.
            if (radioButtonFullInstall.Checked)
            {
                Context.Components.Clear();
                Context.CustomInstall = false;
                Context.Components.Add(InstallComponent.BarTender);
                Context.Components.Add(InstallComponent.SampleFormats);
                Context.Components.Add(InstallComponent.PrintStation);
                Context.Components.Add(InstallComponent.BatchMaker);
                Context.Components.Add(InstallComponent.IntegrationBuilder);
                Context.Components.Add(InstallComponent.AdministrationConsole);
                Context.Components.Add(InstallComponent.HistoryExplorer);
                Context.Components.Add(InstallComponent.ReprintConsole);
                Context.Components.Add(InstallComponent.PrinterMaestro);
                Context.Components.Add(InstallComponent.SystemDatabase);
                Context.Components.Add(InstallComponent.Librarian);
                if (checkBoxBPP.Checked)
                {
                    Context.Components.Add(InstallComponent.BPP);
                }
                if (checkBoxSDK.Checked)
                {
                    Context.Components.Add(InstallComponent.SDK);
                }
            }
            else if (radioButtonMinimum.Checked)
            {
                // A minimum install keeps only the first two components and ignores the check
                // boxes, even if they are still checked.
                Context.Components.Clear();
                Context.CustomInstall = false;
                Context.Components.Add(InstallComponent.BarTender);
                Context.Components.Add(InstallComponent.SampleFormats);
            }
            else
            {
                // A custom install leaves Context.Components as it stands, which
                // radioButtonCustom_CheckedChanged seeded when that option was chosen.
                Context.CustomInstall = true;
            }
            return true;
        }

        /// <summary>
        /// Unchecks the other options and enables the BPP and SDK boxes, which only the full
        /// install reads.
        /// </summary>
        private void radioButtonFullInstall_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonFullInstall.Checked)
            {
                radioButtonMinimum.Checked = false;
                radioButtonCustom.Checked = false;
                checkBoxBPP.Enabled = true;
                checkBoxSDK.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecks the other options and disables the boxes, since a minimum install ignores them;
        /// their checked state is kept.
        /// </summary>
        private void radioButtonMinimum_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMinimum.Checked)
            {
                radioButtonFullInstall.Checked = false;
                radioButtonCustom.Checked = false;
                checkBoxBPP.Enabled = false;
                checkBoxSDK.Enabled = false;
            }
        }

        /// <summary>
        /// Fires on both check and uncheck; only checking seeds the component list, so unchecking
        /// returns early and leaves Context.Components untouched.
        /// </summary>
        private void radioButtonCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButtonCustom.Checked)
                return;

            radioButtonFullInstall.Checked = false;
            radioButtonMinimum.Checked = false;
            checkBoxBPP.Enabled = false;
            checkBoxSDK.Enabled = false;
            // Starts from an empty list each time custom is chosen, which discards any earlier
            // selection.
            Context.Components.Clear();

            // When an older or newer version is already present, the preselection mirrors what is
            // on disk, and the return below skips the default set.
            if (Context.PreviousInstall == PreviousInstallType.OlderVersion || Context.PreviousInstall == PreviousInstallType.NewerVersion)
            {
                // Preselect the components that an existing installation already has.
                string[] componentNames = Enum.GetNames(typeof(InstallComponent));
                // Detected names count only when they are spelled exactly like an InstallComponent
                // member; any other name is ignored, and an empty result leaves the list empty.
                string[] installedNames = featuresCurrentlyInstalled(componentNames);
                foreach (string componentName in componentNames)
                {
                    for (int index = 0; index < installedNames.Length; index++)
                    {
                        if (componentName == installedNames[index])
                        {
                            // Enum.Parse cannot fail here because the name came from
                            // Enum.GetNames.
                            InstallComponent component = (InstallComponent)Enum.Parse(typeof(InstallComponent), componentName);
                            // Guards against adding the same component twice.
                            if (!Context.Components.Contains(component))
                            {
                                Context.Components.Add(component);
                            }
                        }
                    }
                }
                return;
            }

            // Otherwise a custom install starts from the same eleven components a full install
            // gets, without BPP or SDK.
            InstallComponent[] defaultComponents =
            {
                InstallComponent.BarTender,
                InstallComponent.PrintStation,
                InstallComponent.SampleFormats,
                InstallComponent.BatchMaker,
                InstallComponent.IntegrationBuilder,
                InstallComponent.AdministrationConsole,
                InstallComponent.HistoryExplorer,
                InstallComponent.ReprintConsole,
                InstallComponent.PrinterMaestro,
                InstallComponent.SystemDatabase,
                InstallComponent.Librarian
            };
            foreach (InstallComponent component in defaultComponents)
            {
                if (!Context.Components.Contains(component))
                {
                    Context.Components.Add(component);
                }
            }
        }

        /// <summary>
        /// Finds the install folder through the registry and reports, by InstallComponent member
        /// name, each component whose program file or folder exists there; it returns an empty
        /// array when no valid folder is found.
        /// </summary>
        private string[] featuresCurrentlyInstalled(string[] arrFeatures)
        {
            List<string> installed = new List<string>();
            string installDirectory = "";
            string documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            RegistryKey nativeKey = null;
            RegistryKey wowKey = null;

            try
            {
                // On 64-bit Windows both the native and the 32-bit redirected registry views are
                // read.
                if (Context.Is64BitOS)
                {
                    nativeKey = Registry.LocalMachine.OpenSubKey("Software\\Seagull Scientific\\BarTender");
                    wowKey = Registry.LocalMachine.OpenSubKey("Software\\WOW6432Node\\Seagull Scientific\\BarTender");
                }
                else
                {
                    nativeKey = Registry.LocalMachine.OpenSubKey("Software\\Seagull Scientific\\BarTender");
                }

                if (nativeKey != null && nativeKey.GetValue("Last Execution Directory") != null && Directory.Exists(nativeKey.GetValue("Last Execution Directory").ToString()))
                {
                    installDirectory = nativeKey.GetValue("Last Execution Directory").ToString();
                }
                // Checked after the native key, so a valid path in the 32-bit view overrides the
                // native one when both exist.
                if (wowKey != null && wowKey.GetValue("Last Execution Directory") != null && Directory.Exists(wowKey.GetValue("Last Execution Directory").ToString()))
                {
                    installDirectory = wowKey.GetValue("Last Execution Directory").ToString();
                }
            }
            catch (Exception ex)
            {
                // Registry errors are only written to the console; detection then goes on with
                // whatever directory was found, or none.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Both keys are closed whether or not reading failed.
                if (nativeKey != null)
                {
                    nativeKey.Close();
                }
                if (wowKey != null)
                {
                    wowKey.Close();
                }
            }

            if (installDirectory != "")
            {
                if (File.Exists(installDirectory + "\\bartend.exe"))
                    installed.Add("BarTender");
                if (File.Exists(installDirectory + "\\PrintStation.exe"))
                    installed.Add("PrintStation");
                if (File.Exists(installDirectory + "\\BatchMaker.exe"))
                    installed.Add("BatchMaker");
                if (File.Exists(installDirectory + "\\sls.exe"))
                    installed.Add("LicenseServer");
                // Either of two program names counts as present for this component and the next
                // one.
                if (File.Exists(installDirectory + "\\Cmdr.exe") || File.Exists(installDirectory + "\\IntegrationBuilder.exe"))
                    installed.Add("IntegrationBuilder");
                if (File.Exists(installDirectory + "\\SecurityCenter.exe") || File.Exists(installDirectory + "\\AdminConsole.exe"))
                    installed.Add("AdministrationConsole");
                if (File.Exists(installDirectory + "\\Maestro.exe"))
                    installed.Add("PrinterMaestro");
                if (File.Exists(installDirectory + "\\HistoryExplorer.exe"))
                    installed.Add("HistoryExplorer");
                if (File.Exists(installDirectory + "\\ReprintConsole.exe"))
                    installed.Add("ReprintConsole");
                if (File.Exists(installDirectory + "\\BTSystem.Service.exe"))
                    installed.Add("SystemDatabase");
                if (Directory.Exists(installDirectory + "\\SDK"))
                    installed.Add("SDK");
                if (File.Exists(installDirectory + "\\Librarian.exe"))
                    installed.Add("Librarian");
                if (Directory.Exists(installDirectory + "\\BarTender Web Print Station"))
                    installed.Add("BPP");
                // All translations count as present only when both of these language subfolders
                // exist.
                if (Directory.Exists(installDirectory + "\\cs") && Directory.Exists(installDirectory + "\\da"))
                    installed.Add("AllTranslations");

                // Sample formats live under the user's Documents folder, not the install folder,
                // and count only if at least one file exists anywhere beneath it; even so, this
                // check runs only when an install folder was found.
                string samplesFolder = documentsFolder + "\\BarTender\\BarTender Documents";
                if (Directory.Exists(samplesFolder) && Directory.GetFiles(samplesFolder, "*", SearchOption.AllDirectories).Length > 0)
                    installed.Add("SampleFormats");
            }

            return installed.ToArray();
        }

        private void linkLabelNeedHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the help location through the shell, so it launches whatever application
                // is registered for that file type; any failure other than the one handled below
                // is ignored without notice.
                Process.Start(Context.GsmLocation);
            }
            catch (Win32Exception ex)
            {
                // No application is associated with the document type.
                if (ex.NativeErrorCode == 1155)
                {
                    MessageBox.Show(Properties.Resources.NoPDFInstalled);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds or removes 2 from the full size as BPP is toggled, for example "350" becomes "352"
        /// when checked and returns to "350" when unchecked, then rebuilds the caption from the
        /// saved template.
        /// </summary>
        private void checkBoxBPP_CheckedChanged(object sender, EventArgs e)
        {
            int fullSize = 0;
            try
            {
                // A size that is not a whole number makes Convert throw, which leaves 0, so the
                // size and caption stay unchanged; a size of 0 is skipped in the same way.
                fullSize = Convert.ToInt32(Context.InstallSizeFull);
            }
            catch
            {
            }

            if (fullSize != 0)
            {
                try
                {
                    if (checkBoxBPP.Checked)
                    {
                        Context.InstallSizeFull = (fullSize + 2).ToString();
                        radioButtonFullInstall.Text = sOriginalFullInstallText.Replace("{0}", Context.InstallSizeFull);
                    }
                    else
                    {
                        Context.InstallSizeFull = (fullSize - 2).ToString();
                        radioButtonFullInstall.Text = sOriginalFullInstallText.Replace("{0}", Context.InstallSizeFull);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Works like the BPP handler with a step of 4, for example "350" becomes "354"; both
        /// handlers change the same Context value, so checking both boxes adds 6.
        /// </summary>
        private void checkBoxSDK_CheckedChanged(object sender, EventArgs e)
        {
            int fullSize = 0;
            try
            {
                fullSize = Convert.ToInt32(Context.InstallSizeFull);
            }
            catch
            {
            }

            if (fullSize != 0)
            {
                try
                {
                    if (checkBoxSDK.Checked)
                    {
                        Context.InstallSizeFull = (fullSize + 4).ToString();
                        radioButtonFullInstall.Text = sOriginalFullInstallText.Replace("{0}", Context.InstallSizeFull);
                    }
                    else
                    {
                        Context.InstallSizeFull = (fullSize - 4).ToString();
                        radioButtonFullInstall.Text = sOriginalFullInstallText.Replace("{0}", Context.InstallSizeFull);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
