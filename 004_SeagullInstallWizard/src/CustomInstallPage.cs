/*
 * Lets the user choose which components to install and, when modifying an existing install, which
 * ones to add or remove, and where to install them. OnShow restores the check boxes from the
 * context and hides panels by edition or ultralite mode. While it restores, the _onShow flag keeps
 * the list from being rebuilt. Each check box handler enforces its dependency rules by toggling
 * related boxes, then calls RebuildComponentList. That method rewrites Context.Components from the
 * visible checked boxes, works out the add and remove lists, and decides whether Next is enabled.
 * OnNext commits the path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Seagull.InstallWizard
{
  partial class CustomInstallPage : InstallWizardPage
  {
    /// <summary>
    /// True only while OnShow is restoring the check boxes. RebuildComponentList returns early
    /// while it is set, so neither the restores nor the dependency cascades their handlers still
    /// trigger can overwrite Context.Components or the modify lists partway through.
    /// </summary>
    private bool _onShow;

    public CustomInstallPage()
    {
      InitializeComponent();           
    }

    /// <summary>
    /// Copies the text box into Context.InstallPath and allows moving on only when it is non-empty.
    /// An empty box returns false and leaves InstallPath as it was; the folder itself is not
    /// checked here.
    /// </summary>
    public override bool OnNext()
    {
     
      if (!string.IsNullOrEmpty(textBoxPath.Text))
      {
        Context.InstallPath = textBoxPath.Text;

        return true;
      }

      return false;
    }

    /// <summary>
    /// Going back is always allowed, and no state needs saving first, because every check box
    /// change has already been written into Context by RebuildComponentList.
    /// </summary>
    public override bool OnBack()
    {
      return true;
    }

    public override void OnShow()
    {
      // Determine height
      
      int applicationsCount = panelApplications.Controls.Count;
      // Sizes the applications panel for entries laid out three per row, using the first entry's
      // height for every row. The expression (count + 2) / 3 rounds up: 15 entries give 17 / 3 = 5
      // rows, so 30-pixel entries make a 150-pixel panel. Controls.Count includes hidden panels,
      // so the height does not shrink when entries are hidden.
      if (applicationsCount > 0)
      {
        int panelItemHeight = panelApplications.Controls[0].Height;
        int rowsLength = ((applicationsCount + 2) / 3);
        panelApplications.Height = panelItemHeight * rowsLength;
      }     

      // Determine Width
      panelApplications.Width = tableLayoutPanelMain.Width;
      // Both inner panels take the main table's current width, so the flow panel wraps its entries
      // across the whole page.
      tableLayoutPanelLocation.Width = tableLayoutPanelMain.Width;
      
      // Title
      Wizard.PageTitle = Properties.Resources.CustomInstallPageTitle;
      // Set title and label for ultralite.
      if (Context.IsUltralite)
      {
          // In ultralite mode both the page title and the applications heading switch to their
          // ultralite texts.
          Wizard.PageTitle = Properties.Resources.CustomInstallPageTitleUltralite;
          labelApplications.Text = Properties.Resources.CustomInstallPageApplicationsAndModulesUltralite;
      }
      else
          Wizard.PageTitle = Properties.Resources.CustomInstallPageTitle;
      
      //Set OnShow flag
      _onShow = true;

      // Add/Remove chekbox selection logic 

      if (Context.ModifyInstall)
      {
        // In modify mode the boxes mirror what is already installed. The path controls are
        // disabled, so the existing InstallPath is only shown, not edited. Next stays off until
        // RebuildComponentList finds a difference.
        if (Context.IsUltralite)
        {
            // Emptied before the boxes are set; because _onShow blocks rebuilding, the lists stay
            // empty until the user toggles a box.
            Context.ModifyAddComponents.Clear();
            Context.ModifyRemoveComponents.Clear();

            checkBoxBarTender.Checked = Context.InstalledComponents.Contains(InstallComponent.BarTender);
            checkBoxSampleFormats.Checked = Context.InstalledComponents.Contains(InstallComponent.SampleFormats);
            checkBoxAllLanguages.Checked = Context.InstalledComponents.Contains(InstallComponent.AllTranslations);

            // Ultralite offers only BarTender, sample formats and languages. Hiding the other
            // panels also drops them from RebuildComponentList, which skips hidden panels even if
            // their boxes are checked.
            panelBatchMaker.Visible = false;
            panelIntegrationBuilder.Visible = false;
            panelHistoryExplorer.Visible = false;
            panelLibrarian.Visible = false;
            panelLicenseServer.Visible = false;
            panelPrinterMaestro.Visible = false;
            panelPrintStation.Visible = false;
            panelReprintConsole.Visible = false;
            panelSDK.Visible = false;
            panelAdministrationConsole.Visible = false;
            panelSystemDatabase.Visible = false;
            panelBPP.Visible = false;

            Wizard.NextEnabled = false;
            textBoxPath.Enabled = false;
            buttonBrowse.Enabled = false;
            
        }
        else
        {
            Context.ModifyAddComponents.Clear();
            Context.ModifyRemoveComponents.Clear();

            // Each assignment can fire its handler, whose cascade may check or clear other boxes.
            // The final box states therefore come from both these writes and the cascades they
            // trigger, which makes the order of the lines matter.
            checkBoxBarTender.Checked = Context.InstalledComponents.Contains(InstallComponent.BarTender);
            checkBoxBatchMaker.Checked = Context.InstalledComponents.Contains(InstallComponent.BatchMaker);
            checkBoxIntegrationBuilder.Checked = Context.InstalledComponents.Contains(InstallComponent.IntegrationBuilder);
            checkBoxHistoryExplorer.Checked = Context.InstalledComponents.Contains(InstallComponent.HistoryExplorer);
            checkBoxLibrarian.Checked = Context.InstalledComponents.Contains(InstallComponent.Librarian);
            checkBoxLicenseServer.Checked = Context.InstalledComponents.Contains(InstallComponent.LicenseServer);
            checkBoxPrinterMaestro.Checked = Context.InstalledComponents.Contains(InstallComponent.PrinterMaestro);
            checkBoxPrintStation.Checked = Context.InstalledComponents.Contains(InstallComponent.PrintStation);
            checkBoxReprintConsole.Checked = Context.InstalledComponents.Contains(InstallComponent.ReprintConsole);
            checkBoxSDK.Checked = Context.InstalledComponents.Contains(InstallComponent.SDK);
            checkBoxAdministrationConsole.Checked = Context.InstalledComponents.Contains(InstallComponent.AdministrationConsole);
            checkBoxSystemDatabase.Checked = Context.InstalledComponents.Contains(InstallComponent.SystemDatabase);
            checkBoxBPP.Checked = Context.InstalledComponents.Contains(InstallComponent.BPP);
            checkBoxSampleFormats.Checked = Context.InstalledComponents.Contains(InstallComponent.SampleFormats);
            // Restored after the licence server and printer monitor boxes, which its handler reads.
            checkBoxAllLanguages.Checked = Context.InstalledComponents.Contains(InstallComponent.AllTranslations);

            // Next stays off here because nothing has changed yet; the first toggle that creates a
            // difference can enable it.
            Wizard.NextEnabled = false;
            textBoxPath.Enabled = false;
            buttonBrowse.Enabled = false;
        }
      }
      else
      {

          // A fresh install restores the boxes from Context.Components, the pending selection,
          // rather than from what is installed.
          if (Context.IsUltralite)
          {
              // Diasable all the apps except applications selsection,sample formats and senguages

              checkBoxBarTender.Checked = Context.Components.Contains(InstallComponent.BarTender);
              checkBoxSampleFormats.Checked = Context.Components.Contains(InstallComponent.SampleFormats);

              if(!Context.Components.Contains(InstallComponent.AllTranslations))
                  checkBoxAllLanguages.Checked = false;
              else
                  checkBoxAllLanguages.Checked = true;

              panelBatchMaker.Visible = false;
              panelIntegrationBuilder.Visible = false;
              panelHistoryExplorer.Visible = false;
              panelLibrarian.Visible = false;
              panelLicenseServer.Visible = false;
              panelPrinterMaestro.Visible = false;
              panelPrintStation.Visible = false;
              panelReprintConsole.Visible = false;
              panelSDK.Visible = false;
              panelAdministrationConsole.Visible = false;
              panelSystemDatabase.Visible = false;
              panelBPP.Visible = false;
          }
          else
          {
              // Restoring from the pending selection keeps choices made on an earlier visit to
              // this page.
              checkBoxBarTender.Checked = Context.Components.Contains(InstallComponent.BarTender);
              checkBoxBatchMaker.Checked = Context.Components.Contains(InstallComponent.BatchMaker);
              checkBoxIntegrationBuilder.Checked = Context.Components.Contains(InstallComponent.IntegrationBuilder);
              checkBoxHistoryExplorer.Checked = Context.Components.Contains(InstallComponent.HistoryExplorer);
              checkBoxLibrarian.Checked = Context.Components.Contains(InstallComponent.Librarian);
              checkBoxLicenseServer.Checked = Context.Components.Contains(InstallComponent.LicenseServer);
              checkBoxPrinterMaestro.Checked = Context.Components.Contains(InstallComponent.PrinterMaestro);
              checkBoxPrintStation.Checked = Context.Components.Contains(InstallComponent.PrintStation);
              checkBoxReprintConsole.Checked = Context.Components.Contains(InstallComponent.ReprintConsole);
              checkBoxSDK.Checked = Context.Components.Contains(InstallComponent.SDK);
              checkBoxAdministrationConsole.Checked = Context.Components.Contains(InstallComponent.AdministrationConsole);
              checkBoxSystemDatabase.Checked = Context.Components.Contains(InstallComponent.SystemDatabase);
              checkBoxBPP.Checked = Context.Components.Contains(InstallComponent.BPP);
              checkBoxSampleFormats.Checked = Context.Components.Contains(InstallComponent.SampleFormats);
              checkBoxAllLanguages.Checked = Context.Components.Contains(InstallComponent.AllTranslations);

              // Each panel shows only at or above its edition level, which relies on the Edition
              // values rising in order from Basic up to EnterpriseAutomation.
              panelPrintStation.Visible = Context.Edition >= InstallEdition.Basic;
              // Worked example: a Professional edition shows PrintStation, SampleFormats and
              // BatchMaker. Automation adds eight more panels. The BarTender and AllLanguages
              // panels are not changed by this block.
              panelSampleFormats.Visible = Context.Edition >= InstallEdition.Basic;
              panelBatchMaker.Visible = Context.Edition >= InstallEdition.Professional;
              panelIntegrationBuilder.Visible = Context.Edition >= InstallEdition.Automation;
              panelHistoryExplorer.Visible = Context.Edition >= InstallEdition.Automation;
              panelLicenseServer.Visible = Context.Edition >= InstallEdition.Automation;
              panelPrinterMaestro.Visible = Context.Edition >= InstallEdition.Automation;
              panelReprintConsole.Visible = Context.Edition >= InstallEdition.Automation;
              panelSDK.Visible = Context.Edition >= InstallEdition.Automation;
              panelAdministrationConsole.Visible = Context.Edition >= InstallEdition.Automation;
              panelSystemDatabase.Visible = Context.Edition >= InstallEdition.Automation;

              // All available components
              panelLibrarian.Visible = Context.Edition >= InstallEdition.EnterpriseAutomation;
              // Librarian and BPP appear only at the EnterpriseAutomation level.
              panelBPP.Visible = Context.Edition >= InstallEdition.EnterpriseAutomation;
          }

          // On a fresh install, Next needs at least one of BarTender, PrinterMaestro or
          // LicenseServer in the pending selection. RebuildComponentList reapplies the same rule
          // after every change.
          Wizard.NextEnabled = Context.Components.Contains(InstallComponent.BarTender) || Context.Components.Contains(InstallComponent.PrinterMaestro) || Context.Components.Contains(InstallComponent.LicenseServer);
      }

      // Path
      textBoxPath.Text = Context.InstallPath;

      // Reset OnShow flag
      _onShow = false;
    }

    /// <summary>
    /// Rebuilds Context.Components from scratch on every check box change. A component counts only
    /// when its panel is visible and its box is checked, so components hidden by edition or
    /// ultralite mode never reach the list. The order of the checks below fixes the order of the
    /// list, not the order on screen.
    /// </summary>
    private void RebuildComponentList()
    {
      if (_onShow) return;

      // The list is cleared rather than patched, so repeated calls cannot leave duplicates behind.
      Context.Components.Clear();

      if (panelBarTender.Visible && checkBoxBarTender.Checked)
        Context.Components.Add(InstallComponent.BarTender);

      if (panelBatchMaker.Visible && checkBoxBatchMaker.Checked)
        Context.Components.Add(InstallComponent.BatchMaker);

      if (panelIntegrationBuilder.Visible && checkBoxIntegrationBuilder.Checked)
        Context.Components.Add(InstallComponent.IntegrationBuilder);

      if (panelHistoryExplorer.Visible && checkBoxHistoryExplorer.Checked)
        Context.Components.Add(InstallComponent.HistoryExplorer);

      if (panelLibrarian.Visible && checkBoxLibrarian.Checked)
        Context.Components.Add(InstallComponent.Librarian);

      if (panelLicenseServer.Visible && checkBoxLicenseServer.Checked)
        Context.Components.Add(InstallComponent.LicenseServer);

      if (panelPrinterMaestro.Visible && checkBoxPrinterMaestro.Checked)
        Context.Components.Add(InstallComponent.PrinterMaestro);

      if (panelPrintStation.Visible && checkBoxPrintStation.Checked)
        Context.Components.Add(InstallComponent.PrintStation);

      if (panelReprintConsole.Visible && checkBoxReprintConsole.Checked)
        Context.Components.Add(InstallComponent.ReprintConsole);

      if (panelSDK.Visible && checkBoxSDK.Checked)
        Context.Components.Add(InstallComponent.SDK);

      if (panelAdministrationConsole.Visible && checkBoxAdministrationConsole.Checked)
        Context.Components.Add(InstallComponent.AdministrationConsole);

      if (panelSystemDatabase.Visible && checkBoxSystemDatabase.Checked)
        Context.Components.Add(InstallComponent.SystemDatabase);

      if (panelBPP.Visible && checkBoxBPP.Checked)
        Context.Components.Add(InstallComponent.BPP);

      if (panelAllLanguages.Visible && checkBoxAllLanguages.Checked)
          Context.Components.Add(InstallComponent.AllTranslations);

      if (panelSampleFormats.Visible && checkBoxSampleFormats.Checked)
          Context.Components.Add(InstallComponent.SampleFormats);
 
      // In modify mode the selection is turned into a difference against InstalledComponents.
      // Example: installed {BarTender, SDK} with selected {BarTender, Librarian} gives remove
      // {SDK} and add {Librarian}.
      if (Context.ModifyInstall)
      {
        
        // Fresh lists replace the previous ones on each call, so stale entries from earlier
        // toggles never linger.
        Context.ModifyRemoveComponents = new List<InstallComponent>();

        foreach (InstallComponent component in Context.InstalledComponents)
        {
          if (!Context.Components.Contains(component))
            Context.ModifyRemoveComponents.Add(component);
        }

        // Copies the selection, then strips whatever is already installed, leaving only new
        // components. Removing from the copy while looping over Context.Components avoids changing
        // the collection being enumerated.
        Context.ModifyAddComponents = new List<InstallComponent>(Context.Components);

        foreach (InstallComponent component in Context.Components)
        {
          if (Context.InstalledComponents.Contains(component))
            Context.ModifyAddComponents.Remove(component);
        }


        // With a change pending, Next also needs one of the three base components. With no change
        // at all, Next stays off, so an unchanged modify cannot move forward.
        if (Context.ModifyRemoveComponents.Count > 0 || Context.ModifyAddComponents.Count > 0)
          Wizard.NextEnabled = Context.Components.Contains(InstallComponent.BarTender) || Context.Components.Contains(InstallComponent.PrinterMaestro) || Context.Components.Contains(InstallComponent.LicenseServer);
        else
          Wizard.NextEnabled = false;


        // Set system database set to install flag.
        if (Context.Components.Contains(InstallComponent.SystemDatabase))
            Context.ISSystemDBSetToInstall = true;
        else
            Context.ISSystemDBSetToInstall = false;

      }
      
      else
          Wizard.NextEnabled = Context.Components.Contains(InstallComponent.BarTender) || Context.Components.Contains(InstallComponent.PrinterMaestro) || Context.Components.Contains(InstallComponent.LicenseServer);
      
    }

    /// <summary>
    /// Unchecking BarTender clears every box that depends on it. Each cleared box fires its own
    /// handler, which rebuilds again, so one click can cause many rebuilds before this final one.
    /// PrinterMaestro and LicenseServer are left alone because their handlers never require
    /// BarTender.
    /// </summary>
    private void checkBoxBarTender_CheckedChanged(object sender, EventArgs e)
    {
      if (!checkBoxBarTender.Checked)
      {
        // Setting Checked to its current value raises no CheckedChanged event, so these guards
        // only skip writes that would change nothing.
        if (checkBoxBatchMaker.Checked)
          checkBoxBatchMaker.Checked = false;

        if (checkBoxIntegrationBuilder.Checked)
          checkBoxIntegrationBuilder.Checked = false;

        if (checkBoxHistoryExplorer.Checked)
          checkBoxHistoryExplorer.Checked = false;

        if (checkBoxLibrarian.Checked)
          checkBoxLibrarian.Checked = false;

        if (checkBoxPrintStation.Checked)
          checkBoxPrintStation.Checked = false;

        if (checkBoxReprintConsole.Checked)
          checkBoxReprintConsole.Checked = false;

        if (checkBoxSDK.Checked)
          checkBoxSDK.Checked = false;

        if (checkBoxAdministrationConsole.Checked)
          checkBoxAdministrationConsole.Checked = false;

        if (checkBoxSystemDatabase.Checked)
          checkBoxSystemDatabase.Checked = false;

        if (checkBoxBPP.Checked)
          checkBoxBPP.Checked = false;

        if (checkBoxSampleFormats.Checked)
          checkBoxSampleFormats.Checked = false;

        if (checkBoxAllLanguages.Checked)
          checkBoxAllLanguages.Checked = false;


      }

      RebuildComponentList();
    }

    /// <summary>
    /// PrintStation requires BarTender. Checking it forces BarTender on, and BarTender's handler
    /// acts only on unchecking, so that handler just rebuilds the list.
    /// </summary>
    private void checkBoxPrintStation_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxPrintStation.Checked && !checkBoxBarTender.Checked)
        checkBoxBarTender.Checked = true;

      RebuildComponentList();
    }

    /// <summary>
    /// BatchMaker likewise needs only BarTender.
    /// </summary>
    private void checkBoxBatchMaker_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxBatchMaker.Checked && !checkBoxBarTender.Checked)
        checkBoxBarTender.Checked = true;

      RebuildComponentList();
    }

    /// <summary>
    /// SystemDatabase needs both BarTender and AdministrationConsole. Unchecking it clears the
    /// components that rely on the database. Those components' handlers do nothing on uncheck
    /// except rebuild, so the chain stops there.
    /// </summary>
    private void checkBoxSystemDatabase_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxSystemDatabase.Checked)
      {
        if (!checkBoxBarTender.Checked)
          checkBoxBarTender.Checked = true;

        if (!checkBoxAdministrationConsole.Checked)
          checkBoxAdministrationConsole.Checked = true;
      }
      else
      {
        if (checkBoxHistoryExplorer.Checked)
          checkBoxHistoryExplorer.Checked = false;

        if (checkBoxReprintConsole.Checked)
          checkBoxReprintConsole.Checked = false;

        if (checkBoxLibrarian.Checked)
          checkBoxLibrarian.Checked = false;

        if (checkBoxIntegrationBuilder.Checked)
          checkBoxIntegrationBuilder.Checked = false;

        if (checkBoxBPP.Checked)
          checkBoxBPP.Checked = false;
      }

      RebuildComponentList();
    }

    /// <summary>
    /// Unchecking the console also clears SystemDatabase, which needs it. SystemDatabase's handler
    /// then clears BPP, so BPP drops out through that chain even though it is not listed here.
    /// </summary>
    private void checkBoxAdministrationConsole_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxAdministrationConsole.Checked)
      {
        if (!checkBoxBarTender.Checked)
          checkBoxBarTender.Checked = true;
      }
      else
      {
        if (checkBoxIntegrationBuilder.Checked)
          checkBoxIntegrationBuilder.Checked = false;

        if (checkBoxLibrarian.Checked)
          checkBoxLibrarian.Checked = false;

        if (checkBoxHistoryExplorer.Checked)
          checkBoxHistoryExplorer.Checked = false;

        if (checkBoxReprintConsole.Checked)
          checkBoxReprintConsole.Checked = false;

        if (checkBoxSystemDatabase.Checked)
          checkBoxSystemDatabase.Checked = false;
      }

      RebuildComponentList();
    }

    /// <summary>
    /// HistoryExplorer pulls in BarTender, SystemDatabase and AdministrationConsole. The database
    /// is checked first, and its handler already turns the console on, so the last guard normally
    /// finds the console set.
    /// </summary>
    private void checkBoxHistoryExplorer_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxHistoryExplorer.Checked)
      {
        if (!checkBoxBarTender.Checked)
          checkBoxBarTender.Checked = true;
        if (!checkBoxSystemDatabase.Checked)
          checkBoxSystemDatabase.Checked = true;
        if (!checkBoxAdministrationConsole.Checked)
          checkBoxAdministrationConsole.Checked = true;
      }

      RebuildComponentList();
    }

    /// <summary>
    /// ReprintConsole has the same three requirements as HistoryExplorer and pulls them in the same
    /// order.
    /// </summary>
    private void checkBoxReprintConsole_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxReprintConsole.Checked)
      {
        if (!checkBoxBarTender.Checked)
          checkBoxBarTender.Checked = true;
        if (!checkBoxSystemDatabase.Checked)
          checkBoxSystemDatabase.Checked = true;
        if (!checkBoxAdministrationConsole.Checked)
          checkBoxAdministrationConsole.Checked = true;
      }

      RebuildComponentList();
    }

    /// <summary>
    /// PrinterMaestro has no dependencies and only rebuilds the list. Its state still counts toward
    /// enabling Next and toward the languages rule.
    /// </summary>
    private void checkBoxPrinterMaestro_CheckedChanged(object sender, EventArgs e)
    {
      RebuildComponentList();
    }

    /// <summary>
    /// This handler checks the console before the database, the reverse of the HistoryExplorer
    /// handler; the boxes end up in the same state either way.
    /// </summary>
    private void checkBoxIntegrationBuilder_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxIntegrationBuilder.Checked)
      {
        if (!checkBoxBarTender.Checked)
          checkBoxBarTender.Checked = true;

        if (!checkBoxAdministrationConsole.Checked)
          checkBoxAdministrationConsole.Checked = true;

        if (!checkBoxSystemDatabase.Checked)
          checkBoxSystemDatabase.Checked = true;
      }

      RebuildComponentList();
    }

    /// <summary>
    /// Librarian pulls in the same three components as HistoryExplorer.
    /// </summary>
    private void checkBoxLibrarian_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxLibrarian.Checked)
      {
        if (!checkBoxBarTender.Checked)
          checkBoxBarTender.Checked = true;

        if (!checkBoxSystemDatabase.Checked)
          checkBoxSystemDatabase.Checked = true;

        if (!checkBoxAdministrationConsole.Checked)
          checkBoxAdministrationConsole.Checked = true;
      }

      RebuildComponentList();
    }

    /// <summary>
    /// BPP requires BarTender and SystemDatabase. Checking the database here makes its handler also
    /// turn on AdministrationConsole.
    /// </summary>
    private void checkBoxBPP_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxBPP.Checked)
      {
        if (!checkBoxBarTender.Checked)
          checkBoxBarTender.Checked = true;

        if (!checkBoxSystemDatabase.Checked)
          checkBoxSystemDatabase.Checked = true;
      }

      RebuildComponentList();
    }

    /// <summary>
    /// LicenseServer stands alone; it is one of the three components that can enable Next by
    /// themselves.
    /// </summary>
    private void checkBoxLicenseServer_CheckedChanged(object sender, EventArgs e)
    {
      RebuildComponentList();
    }

    /// <summary>
    /// SDK needs only BarTender.
    /// </summary>
    private void checkBoxSDK_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxSDK.Checked && !checkBoxBarTender.Checked)
        checkBoxBarTender.Checked = true;

      RebuildComponentList();
    }

    /// <summary>
    /// Example: with only LicenseServer checked, checking languages leaves BarTender off, and the
    /// list becomes {LicenseServer, AllTranslations}.
    /// </summary>
    private void checkBoxAllLanguages_CheckedChanged(object sender, EventArgs e)
    {
      // Checking it forces BarTender on only when none of the three base components is selected,
      // so the languages always have something to attach to.
      if (checkBoxAllLanguages.Checked && !checkBoxBarTender.Checked && !checkBoxLicenseServer.Checked && !checkBoxPrinterMaestro.Checked)
          checkBoxBarTender.Checked=true;

      RebuildComponentList();
    }

    /// <summary>
    /// Sample formats need BarTender.
    /// </summary>
    private void checkBoxSampleFormats_CheckedChanged(object sender, EventArgs e)
    {
        if (checkBoxSampleFormats.Checked && !checkBoxBarTender.Checked)
            checkBoxBarTender.Checked = true;

        RebuildComponentList();
    }

    /// <summary>
    /// Opens the folder dialog modally, handing it the path text box and the current InstallPath.
    /// The path reaches Context only when OnNext runs. Dispose is called explicitly because a form
    /// shown with ShowDialog is not disposed when it closes.
    /// </summary>
    private void buttonBrowse_Click(object sender, EventArgs e)
    {
       CustomInstallFolderSelect folder = new CustomInstallFolderSelect(textBoxPath,Context.InstallPath);
       folder.ShowDialog(this);
       folder.Dispose();
    }
  }
}
