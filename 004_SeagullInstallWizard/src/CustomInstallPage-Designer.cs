/*
 * Builds the custom-install page's layout. A main table holds a heading label, a flow panel of
 * fifteen component entries, a second label, and a row with a path label, text box and browse
 * button. Each entry is its own small flow panel holding an icon and a check box. Texts, sizes and
 * positions come from the form's resource file through ApplyResources, and icon images come from
 * the project resources. Every check box's CheckedChanged event and the browse button's Click
 * event are wired to handlers in the other half of the class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Seagull.InstallWizard
{
  partial class CustomInstallPage
  {
    #region Windows Form Designer

    /// <summary>
    /// Disposes the designer's component container only when called from Dispose rather than a
    /// finalizer, and only if it was created; the base class still releases the controls
    /// themselves.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The order of the Controls.Add calls on panelApplications sets the on-screen order of the
    /// entries, which differs from the order of the field declarations. Each container's layout is
    /// suspended before configuration and resumed at the end, so positions are computed once.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomInstallPage));
      this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
      this.panelApplications = new System.Windows.Forms.FlowLayoutPanel();
      this.panelBarTender = new System.Windows.Forms.FlowLayoutPanel();
      this.iconBarTender = new System.Windows.Forms.PictureBox();
      this.checkBoxBarTender = new System.Windows.Forms.CheckBox();
      this.panelPrintStation = new System.Windows.Forms.FlowLayoutPanel();
      this.iconPrintStation = new System.Windows.Forms.PictureBox();
      this.checkBoxPrintStation = new System.Windows.Forms.CheckBox();
      this.panelBatchMaker = new System.Windows.Forms.FlowLayoutPanel();
      this.iconBatchMaker = new System.Windows.Forms.PictureBox();
      this.checkBoxBatchMaker = new System.Windows.Forms.CheckBox();
      this.panelAdministrationConsole = new System.Windows.Forms.FlowLayoutPanel();
      this.iconAdministrationConsole = new System.Windows.Forms.PictureBox();
      this.checkBoxAdministrationConsole = new System.Windows.Forms.CheckBox();
      this.panelHistoryExplorer = new System.Windows.Forms.FlowLayoutPanel();
      this.iconHistoryExplorer = new System.Windows.Forms.PictureBox();
      this.checkBoxHistoryExplorer = new System.Windows.Forms.CheckBox();
      this.panelReprintConsole = new System.Windows.Forms.FlowLayoutPanel();
      this.iconReprintConsole = new System.Windows.Forms.PictureBox();
      this.checkBoxReprintConsole = new System.Windows.Forms.CheckBox();
      this.panelPrinterMaestro = new System.Windows.Forms.FlowLayoutPanel();
      this.iconPrinterMaestro = new System.Windows.Forms.PictureBox();
      this.checkBoxPrinterMaestro = new System.Windows.Forms.CheckBox();
      this.panelIntegrationBuilder = new System.Windows.Forms.FlowLayoutPanel();
      this.iconIntegrationBuilder = new System.Windows.Forms.PictureBox();
      this.checkBoxIntegrationBuilder = new System.Windows.Forms.CheckBox();
      this.panelLibrarian = new System.Windows.Forms.FlowLayoutPanel();
      this.iconLibrarian = new System.Windows.Forms.PictureBox();
      this.checkBoxLibrarian = new System.Windows.Forms.CheckBox();
      this.panelBPP = new System.Windows.Forms.FlowLayoutPanel();
      this.iconBPP = new System.Windows.Forms.PictureBox();
      this.checkBoxBPP = new System.Windows.Forms.CheckBox();
      this.panelLicenseServer = new System.Windows.Forms.FlowLayoutPanel();
      this.iconLicenseServer = new System.Windows.Forms.PictureBox();
      this.checkBoxLicenseServer = new System.Windows.Forms.CheckBox();
      this.panelSDK = new System.Windows.Forms.FlowLayoutPanel();
      this.iconSDK = new System.Windows.Forms.PictureBox();
      this.checkBoxSDK = new System.Windows.Forms.CheckBox();
      this.panelAllLanguages = new System.Windows.Forms.FlowLayoutPanel();
      this.iconAllLanguages = new System.Windows.Forms.PictureBox();
      this.checkBoxAllLanguages = new System.Windows.Forms.CheckBox();
      this.panelSampleFormats = new System.Windows.Forms.FlowLayoutPanel();
      this.iconSampleFormats = new System.Windows.Forms.PictureBox();
      this.checkBoxSampleFormats = new System.Windows.Forms.CheckBox();
      this.panelSystemDatabase = new System.Windows.Forms.FlowLayoutPanel();
      this.iconSystemDatabase = new System.Windows.Forms.PictureBox();
      this.checkBoxSystemDatabase = new System.Windows.Forms.CheckBox();
      this.tableLayoutPanelLocation = new System.Windows.Forms.TableLayoutPanel();
      this.textBoxPath = new System.Windows.Forms.TextBox();
      this.labelPath = new System.Windows.Forms.Label();
      this.buttonBrowse = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.labelApplications = new System.Windows.Forms.Label();
      this.tableLayoutPanelMain.SuspendLayout();
      this.panelApplications.SuspendLayout();
      this.panelBarTender.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconBarTender)).BeginInit();
      this.panelPrintStation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconPrintStation)).BeginInit();
      this.panelBatchMaker.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconBatchMaker)).BeginInit();
      this.panelAdministrationConsole.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconAdministrationConsole)).BeginInit();
      this.panelHistoryExplorer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconHistoryExplorer)).BeginInit();
      this.panelReprintConsole.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconReprintConsole)).BeginInit();
      this.panelPrinterMaestro.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconPrinterMaestro)).BeginInit();
      this.panelIntegrationBuilder.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconIntegrationBuilder)).BeginInit();
      this.panelLibrarian.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconLibrarian)).BeginInit();
      this.panelBPP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconBPP)).BeginInit();
      this.panelLicenseServer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconLicenseServer)).BeginInit();
      this.panelSDK.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconSDK)).BeginInit();
      this.panelAllLanguages.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconAllLanguages)).BeginInit();
      this.panelSampleFormats.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconSampleFormats)).BeginInit();
      this.panelSystemDatabase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconSystemDatabase)).BeginInit();
      this.tableLayoutPanelLocation.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanelMain
      // 
      resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
      this.tableLayoutPanelMain.Controls.Add(this.panelApplications, 0, 1);
      this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelLocation, 0, 4);
      this.tableLayoutPanelMain.Controls.Add(this.label1, 0, 3);
      this.tableLayoutPanelMain.Controls.Add(this.labelApplications, 0, 0);
      this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
      // 
      // panelApplications
      // 
      this.panelApplications.Controls.Add(this.panelBarTender);
      this.panelApplications.Controls.Add(this.panelPrintStation);
      this.panelApplications.Controls.Add(this.panelBatchMaker);
      this.panelApplications.Controls.Add(this.panelAdministrationConsole);
      this.panelApplications.Controls.Add(this.panelHistoryExplorer);
      this.panelApplications.Controls.Add(this.panelReprintConsole);
      this.panelApplications.Controls.Add(this.panelPrinterMaestro);
      this.panelApplications.Controls.Add(this.panelIntegrationBuilder);
      this.panelApplications.Controls.Add(this.panelLibrarian);
      this.panelApplications.Controls.Add(this.panelBPP);
      this.panelApplications.Controls.Add(this.panelLicenseServer);
      this.panelApplications.Controls.Add(this.panelSDK);
      this.panelApplications.Controls.Add(this.panelAllLanguages);
      this.panelApplications.Controls.Add(this.panelSampleFormats);
      this.panelApplications.Controls.Add(this.panelSystemDatabase);
      resources.ApplyResources(this.panelApplications, "panelApplications");
      this.panelApplications.Name = "panelApplications";
      // 
      // panelBarTender
      // 
      resources.ApplyResources(this.panelBarTender, "panelBarTender");
      this.panelBarTender.Controls.Add(this.iconBarTender);
      this.panelBarTender.Controls.Add(this.checkBoxBarTender);
      this.panelBarTender.Name = "panelBarTender";
      // 
      // iconBarTender
      // 
      resources.ApplyResources(this.iconBarTender, "iconBarTender");
      this.iconBarTender.Image = global::Seagull.InstallWizard.Properties.Resources.BarTender;
      this.iconBarTender.Name = "iconBarTender";
      this.iconBarTender.TabStop = false;
      // 
      // checkBoxBarTender
      // 
      resources.ApplyResources(this.checkBoxBarTender, "checkBoxBarTender");
      this.checkBoxBarTender.Name = "checkBoxBarTender";
      this.checkBoxBarTender.UseVisualStyleBackColor = true;
      this.checkBoxBarTender.CheckedChanged += new System.EventHandler(this.checkBoxBarTender_CheckedChanged);
      // 
      // panelPrintStation
      // 
      resources.ApplyResources(this.panelPrintStation, "panelPrintStation");
      this.panelPrintStation.Controls.Add(this.iconPrintStation);
      this.panelPrintStation.Controls.Add(this.checkBoxPrintStation);
      this.panelPrintStation.Name = "panelPrintStation";
      // 
      // iconPrintStation
      // 
      resources.ApplyResources(this.iconPrintStation, "iconPrintStation");
      this.iconPrintStation.Image = global::Seagull.InstallWizard.Properties.Resources.PrintStation;
      this.iconPrintStation.Name = "iconPrintStation";
      this.iconPrintStation.TabStop = false;
      // 
      // checkBoxPrintStation
      // 
      resources.ApplyResources(this.checkBoxPrintStation, "checkBoxPrintStation");
      this.checkBoxPrintStation.Name = "checkBoxPrintStation";
      this.checkBoxPrintStation.UseVisualStyleBackColor = true;
      this.checkBoxPrintStation.CheckedChanged += new System.EventHandler(this.checkBoxPrintStation_CheckedChanged);
      // 
      // panelBatchMaker
      // 
      resources.ApplyResources(this.panelBatchMaker, "panelBatchMaker");
      this.panelBatchMaker.Controls.Add(this.iconBatchMaker);
      this.panelBatchMaker.Controls.Add(this.checkBoxBatchMaker);
      this.panelBatchMaker.Name = "panelBatchMaker";
      // 
      // iconBatchMaker
      // 
      resources.ApplyResources(this.iconBatchMaker, "iconBatchMaker");
      this.iconBatchMaker.Image = global::Seagull.InstallWizard.Properties.Resources.BatchMaker;
      this.iconBatchMaker.Name = "iconBatchMaker";
      this.iconBatchMaker.TabStop = false;
      // 
      // checkBoxBatchMaker
      // 
      resources.ApplyResources(this.checkBoxBatchMaker, "checkBoxBatchMaker");
      this.checkBoxBatchMaker.Name = "checkBoxBatchMaker";
      this.checkBoxBatchMaker.UseVisualStyleBackColor = true;
      this.checkBoxBatchMaker.CheckedChanged += new System.EventHandler(this.checkBoxBatchMaker_CheckedChanged);
      // 
      // panelAdministrationConsole
      // 
      resources.ApplyResources(this.panelAdministrationConsole, "panelAdministrationConsole");
      this.panelAdministrationConsole.Controls.Add(this.iconAdministrationConsole);
      this.panelAdministrationConsole.Controls.Add(this.checkBoxAdministrationConsole);
      this.panelAdministrationConsole.Name = "panelAdministrationConsole";
      // 
      // iconAdministrationConsole
      // 
      resources.ApplyResources(this.iconAdministrationConsole, "iconAdministrationConsole");
      this.iconAdministrationConsole.Image = global::Seagull.InstallWizard.Properties.Resources.AdministrationConsole;
      this.iconAdministrationConsole.Name = "iconAdministrationConsole";
      this.iconAdministrationConsole.TabStop = false;
      // 
      // checkBoxAdministrationConsole
      // 
      resources.ApplyResources(this.checkBoxAdministrationConsole, "checkBoxAdministrationConsole");
      this.checkBoxAdministrationConsole.Name = "checkBoxAdministrationConsole";
      this.checkBoxAdministrationConsole.UseVisualStyleBackColor = true;
      this.checkBoxAdministrationConsole.CheckedChanged += new System.EventHandler(this.checkBoxAdministrationConsole_CheckedChanged);
      // 
      // panelHistoryExplorer
      // 
      resources.ApplyResources(this.panelHistoryExplorer, "panelHistoryExplorer");
      this.panelHistoryExplorer.Controls.Add(this.iconHistoryExplorer);
      this.panelHistoryExplorer.Controls.Add(this.checkBoxHistoryExplorer);
      this.panelHistoryExplorer.Name = "panelHistoryExplorer";
      // 
      // iconHistoryExplorer
      // 
      resources.ApplyResources(this.iconHistoryExplorer, "iconHistoryExplorer");
      this.iconHistoryExplorer.Image = global::Seagull.InstallWizard.Properties.Resources.HistoryExplorer;
      this.iconHistoryExplorer.Name = "iconHistoryExplorer";
      this.iconHistoryExplorer.TabStop = false;
      // 
      // checkBoxHistoryExplorer
      // 
      resources.ApplyResources(this.checkBoxHistoryExplorer, "checkBoxHistoryExplorer");
      this.checkBoxHistoryExplorer.Name = "checkBoxHistoryExplorer";
      this.checkBoxHistoryExplorer.UseVisualStyleBackColor = true;
      this.checkBoxHistoryExplorer.CheckedChanged += new System.EventHandler(this.checkBoxHistoryExplorer_CheckedChanged);
      // 
      // panelReprintConsole
      // 
      resources.ApplyResources(this.panelReprintConsole, "panelReprintConsole");
      this.panelReprintConsole.Controls.Add(this.iconReprintConsole);
      this.panelReprintConsole.Controls.Add(this.checkBoxReprintConsole);
      this.panelReprintConsole.Name = "panelReprintConsole";
      // 
      // iconReprintConsole
      // 
      resources.ApplyResources(this.iconReprintConsole, "iconReprintConsole");
      this.iconReprintConsole.Image = global::Seagull.InstallWizard.Properties.Resources.ReprintConsole;
      this.iconReprintConsole.Name = "iconReprintConsole";
      this.iconReprintConsole.TabStop = false;
      // 
      // checkBoxReprintConsole
      // 
      resources.ApplyResources(this.checkBoxReprintConsole, "checkBoxReprintConsole");
      this.checkBoxReprintConsole.Name = "checkBoxReprintConsole";
      this.checkBoxReprintConsole.UseVisualStyleBackColor = true;
      this.checkBoxReprintConsole.CheckedChanged += new System.EventHandler(this.checkBoxReprintConsole_CheckedChanged);
      // 
      // panelPrinterMaestro
      // 
      resources.ApplyResources(this.panelPrinterMaestro, "panelPrinterMaestro");
      this.panelPrinterMaestro.Controls.Add(this.iconPrinterMaestro);
      this.panelPrinterMaestro.Controls.Add(this.checkBoxPrinterMaestro);
      this.panelPrinterMaestro.Name = "panelPrinterMaestro";
      // 
      // iconPrinterMaestro
      // 
      resources.ApplyResources(this.iconPrinterMaestro, "iconPrinterMaestro");
      this.iconPrinterMaestro.Image = global::Seagull.InstallWizard.Properties.Resources.PrinterMaestro;
      this.iconPrinterMaestro.Name = "iconPrinterMaestro";
      this.iconPrinterMaestro.TabStop = false;
      // 
      // checkBoxPrinterMaestro
      // 
      resources.ApplyResources(this.checkBoxPrinterMaestro, "checkBoxPrinterMaestro");
      this.checkBoxPrinterMaestro.Name = "checkBoxPrinterMaestro";
      this.checkBoxPrinterMaestro.UseVisualStyleBackColor = true;
      this.checkBoxPrinterMaestro.CheckedChanged += new System.EventHandler(this.checkBoxPrinterMaestro_CheckedChanged);
      // 
      // panelIntegrationBuilder
      // 
      resources.ApplyResources(this.panelIntegrationBuilder, "panelIntegrationBuilder");
      this.panelIntegrationBuilder.Controls.Add(this.iconIntegrationBuilder);
      this.panelIntegrationBuilder.Controls.Add(this.checkBoxIntegrationBuilder);
      this.panelIntegrationBuilder.Name = "panelIntegrationBuilder";
      // 
      // iconIntegrationBuilder
      // 
      resources.ApplyResources(this.iconIntegrationBuilder, "iconIntegrationBuilder");
      this.iconIntegrationBuilder.Image = global::Seagull.InstallWizard.Properties.Resources.IntegrationBuilder;
      this.iconIntegrationBuilder.Name = "iconIntegrationBuilder";
      this.iconIntegrationBuilder.TabStop = false;
      // 
      // checkBoxIntegrationBuilder
      // 
      resources.ApplyResources(this.checkBoxIntegrationBuilder, "checkBoxIntegrationBuilder");
      this.checkBoxIntegrationBuilder.Name = "checkBoxIntegrationBuilder";
      this.checkBoxIntegrationBuilder.UseVisualStyleBackColor = true;
      this.checkBoxIntegrationBuilder.CheckedChanged += new System.EventHandler(this.checkBoxIntegrationBuilder_CheckedChanged);
      // 
      // panelLibrarian
      // 
      resources.ApplyResources(this.panelLibrarian, "panelLibrarian");
      this.panelLibrarian.Controls.Add(this.iconLibrarian);
      this.panelLibrarian.Controls.Add(this.checkBoxLibrarian);
      this.panelLibrarian.Name = "panelLibrarian";
      // 
      // iconLibrarian
      // 
      resources.ApplyResources(this.iconLibrarian, "iconLibrarian");
      this.iconLibrarian.Image = global::Seagull.InstallWizard.Properties.Resources.Librarian;
      this.iconLibrarian.Name = "iconLibrarian";
      this.iconLibrarian.TabStop = false;
      // 
      // checkBoxLibrarian
      // 
      resources.ApplyResources(this.checkBoxLibrarian, "checkBoxLibrarian");
      this.checkBoxLibrarian.Name = "checkBoxLibrarian";
      this.checkBoxLibrarian.UseVisualStyleBackColor = true;
      this.checkBoxLibrarian.CheckedChanged += new System.EventHandler(this.checkBoxLibrarian_CheckedChanged);
      // 
      // panelBPP
      // 
      resources.ApplyResources(this.panelBPP, "panelBPP");
      this.panelBPP.Controls.Add(this.iconBPP);
      this.panelBPP.Controls.Add(this.checkBoxBPP);
      this.panelBPP.Name = "panelBPP";
      // 
      // iconBPP
      // 
      resources.ApplyResources(this.iconBPP, "iconBPP");
      this.iconBPP.Image = global::Seagull.InstallWizard.Properties.Resources.BPP;
      this.iconBPP.Name = "iconBPP";
      this.iconBPP.TabStop = false;
      // 
      // checkBoxBPP
      // 
      resources.ApplyResources(this.checkBoxBPP, "checkBoxBPP");
      this.checkBoxBPP.Name = "checkBoxBPP";
      this.checkBoxBPP.UseVisualStyleBackColor = true;
      this.checkBoxBPP.CheckedChanged += new System.EventHandler(this.checkBoxBPP_CheckedChanged);
      // 
      // panelLicenseServer
      // 
      resources.ApplyResources(this.panelLicenseServer, "panelLicenseServer");
      this.panelLicenseServer.Controls.Add(this.iconLicenseServer);
      this.panelLicenseServer.Controls.Add(this.checkBoxLicenseServer);
      this.panelLicenseServer.Name = "panelLicenseServer";
      // 
      // iconLicenseServer
      // 
      resources.ApplyResources(this.iconLicenseServer, "iconLicenseServer");
      this.iconLicenseServer.Image = global::Seagull.InstallWizard.Properties.Resources.LicenseServer;
      this.iconLicenseServer.Name = "iconLicenseServer";
      this.iconLicenseServer.TabStop = false;
      // 
      // checkBoxLicenseServer
      // 
      resources.ApplyResources(this.checkBoxLicenseServer, "checkBoxLicenseServer");
      this.checkBoxLicenseServer.Name = "checkBoxLicenseServer";
      this.checkBoxLicenseServer.UseVisualStyleBackColor = true;
      this.checkBoxLicenseServer.CheckedChanged += new System.EventHandler(this.checkBoxLicenseServer_CheckedChanged);
      // 
      // panelSDK
      // 
      resources.ApplyResources(this.panelSDK, "panelSDK");
      this.panelSDK.Controls.Add(this.iconSDK);
      this.panelSDK.Controls.Add(this.checkBoxSDK);
      this.panelSDK.Name = "panelSDK";
      // 
      // iconSDK
      // 
      resources.ApplyResources(this.iconSDK, "iconSDK");
      this.iconSDK.Image = global::Seagull.InstallWizard.Properties.Resources.SDK;
      this.iconSDK.Name = "iconSDK";
      this.iconSDK.TabStop = false;
      // 
      // checkBoxSDK
      // 
      resources.ApplyResources(this.checkBoxSDK, "checkBoxSDK");
      this.checkBoxSDK.Name = "checkBoxSDK";
      this.checkBoxSDK.UseVisualStyleBackColor = true;
      this.checkBoxSDK.CheckedChanged += new System.EventHandler(this.checkBoxSDK_CheckedChanged);
      // 
      // panelAllLanguages
      // 
      resources.ApplyResources(this.panelAllLanguages, "panelAllLanguages");
      this.panelAllLanguages.Controls.Add(this.iconAllLanguages);
      this.panelAllLanguages.Controls.Add(this.checkBoxAllLanguages);
      this.panelAllLanguages.Name = "panelAllLanguages";
      // 
      // iconAllLanguages
      // 
      resources.ApplyResources(this.iconAllLanguages, "iconAllLanguages");
      this.iconAllLanguages.Image = global::Seagull.InstallWizard.Properties.Resources.AllLanguages;
      this.iconAllLanguages.Name = "iconAllLanguages";
      this.iconAllLanguages.TabStop = false;
      // 
      // checkBoxAllLanguages
      // 
      resources.ApplyResources(this.checkBoxAllLanguages, "checkBoxAllLanguages");
      this.checkBoxAllLanguages.Name = "checkBoxAllLanguages";
      this.checkBoxAllLanguages.UseVisualStyleBackColor = true;
      this.checkBoxAllLanguages.CheckedChanged += new System.EventHandler(this.checkBoxAllLanguages_CheckedChanged);
      // 
      // panelSampleFormats
      // 
      resources.ApplyResources(this.panelSampleFormats, "panelSampleFormats");
      this.panelSampleFormats.Controls.Add(this.iconSampleFormats);
      this.panelSampleFormats.Controls.Add(this.checkBoxSampleFormats);
      this.panelSampleFormats.Name = "panelSampleFormats";
      // 
      // iconSampleFormats
      // 
      resources.ApplyResources(this.iconSampleFormats, "iconSampleFormats");
      this.iconSampleFormats.Name = "iconSampleFormats";
      this.iconSampleFormats.TabStop = false;
      // 
      // checkBoxSampleFormats
      // 
      resources.ApplyResources(this.checkBoxSampleFormats, "checkBoxSampleFormats");
      this.checkBoxSampleFormats.Name = "checkBoxSampleFormats";
      this.checkBoxSampleFormats.UseVisualStyleBackColor = true;
      this.checkBoxSampleFormats.CheckedChanged += new System.EventHandler(this.checkBoxSampleFormats_CheckedChanged);
      // 
      // panelSystemDatabase
      // 
      resources.ApplyResources(this.panelSystemDatabase, "panelSystemDatabase");
      this.panelSystemDatabase.Controls.Add(this.iconSystemDatabase);
      this.panelSystemDatabase.Controls.Add(this.checkBoxSystemDatabase);
      this.panelSystemDatabase.Name = "panelSystemDatabase";
      // 
      // iconSystemDatabase
      // 
      resources.ApplyResources(this.iconSystemDatabase, "iconSystemDatabase");
      this.iconSystemDatabase.Image = global::Seagull.InstallWizard.Properties.Resources.SystemDatabase;
      this.iconSystemDatabase.Name = "iconSystemDatabase";
      this.iconSystemDatabase.TabStop = false;
      // 
      // checkBoxSystemDatabase
      // 
      resources.ApplyResources(this.checkBoxSystemDatabase, "checkBoxSystemDatabase");
      this.checkBoxSystemDatabase.Name = "checkBoxSystemDatabase";
      this.checkBoxSystemDatabase.UseVisualStyleBackColor = true;
      this.checkBoxSystemDatabase.CheckedChanged += new System.EventHandler(this.checkBoxSystemDatabase_CheckedChanged);
      // 
      // tableLayoutPanelLocation
      // 
      resources.ApplyResources(this.tableLayoutPanelLocation, "tableLayoutPanelLocation");
      this.tableLayoutPanelLocation.Controls.Add(this.textBoxPath, 1, 0);
      this.tableLayoutPanelLocation.Controls.Add(this.labelPath, 0, 0);
      this.tableLayoutPanelLocation.Controls.Add(this.buttonBrowse, 2, 0);
      this.tableLayoutPanelLocation.Name = "tableLayoutPanelLocation";
      // 
      // textBoxPath
      // 
      resources.ApplyResources(this.textBoxPath, "textBoxPath");
      this.textBoxPath.Name = "textBoxPath";
      // 
      // labelPath
      // 
      resources.ApplyResources(this.labelPath, "labelPath");
      this.labelPath.Name = "labelPath";
      // 
      // buttonBrowse
      // 
      resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
      this.buttonBrowse.Name = "buttonBrowse";
      this.buttonBrowse.UseVisualStyleBackColor = true;
      this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // labelApplications
      // 
      resources.ApplyResources(this.labelApplications, "labelApplications");
      this.labelApplications.Name = "labelApplications";
      // 
      // CustomInstallPage
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.tableLayoutPanelMain);
      this.MinimumSize = new System.Drawing.Size(550, 245);
      this.Name = "CustomInstallPage";
      this.tableLayoutPanelMain.ResumeLayout(false);
      this.tableLayoutPanelMain.PerformLayout();
      this.panelApplications.ResumeLayout(false);
      this.panelApplications.PerformLayout();
      this.panelBarTender.ResumeLayout(false);
      this.panelBarTender.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconBarTender)).EndInit();
      this.panelPrintStation.ResumeLayout(false);
      this.panelPrintStation.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconPrintStation)).EndInit();
      this.panelBatchMaker.ResumeLayout(false);
      this.panelBatchMaker.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconBatchMaker)).EndInit();
      this.panelAdministrationConsole.ResumeLayout(false);
      this.panelAdministrationConsole.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconAdministrationConsole)).EndInit();
      this.panelHistoryExplorer.ResumeLayout(false);
      this.panelHistoryExplorer.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconHistoryExplorer)).EndInit();
      this.panelReprintConsole.ResumeLayout(false);
      this.panelReprintConsole.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconReprintConsole)).EndInit();
      this.panelPrinterMaestro.ResumeLayout(false);
      this.panelPrinterMaestro.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconPrinterMaestro)).EndInit();
      this.panelIntegrationBuilder.ResumeLayout(false);
      this.panelIntegrationBuilder.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconIntegrationBuilder)).EndInit();
      this.panelLibrarian.ResumeLayout(false);
      this.panelLibrarian.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconLibrarian)).EndInit();
      this.panelBPP.ResumeLayout(false);
      this.panelBPP.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconBPP)).EndInit();
      this.panelLicenseServer.ResumeLayout(false);
      this.panelLicenseServer.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconLicenseServer)).EndInit();
      this.panelSDK.ResumeLayout(false);
      this.panelSDK.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconSDK)).EndInit();
      this.panelAllLanguages.ResumeLayout(false);
      this.panelAllLanguages.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconAllLanguages)).EndInit();
      this.panelSampleFormats.ResumeLayout(false);
      this.panelSampleFormats.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconSampleFormats)).EndInit();
      this.panelSystemDatabase.ResumeLayout(false);
      this.panelSystemDatabase.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.iconSystemDatabase)).EndInit();
      this.tableLayoutPanelLocation.ResumeLayout(false);
      this.tableLayoutPanelLocation.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Dispose disposes this only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private FlowLayoutPanel panelApplications;
    private FlowLayoutPanel panelBarTender;
    private PictureBox iconBarTender;
    private CheckBox checkBoxBarTender;
    private FlowLayoutPanel panelBatchMaker;
    private PictureBox iconBatchMaker;
    private CheckBox checkBoxBatchMaker;
    private FlowLayoutPanel panelPrintStation;
    private PictureBox iconPrintStation;
    private CheckBox checkBoxPrintStation;
    private FlowLayoutPanel panelIntegrationBuilder;
    private PictureBox iconIntegrationBuilder;
    private CheckBox checkBoxIntegrationBuilder;
    private FlowLayoutPanel panelHistoryExplorer;
    private PictureBox iconHistoryExplorer;
    private CheckBox checkBoxHistoryExplorer;
    private FlowLayoutPanel panelReprintConsole;
    private PictureBox iconReprintConsole;
    private CheckBox checkBoxReprintConsole;
    private FlowLayoutPanel panelLibrarian;
    private PictureBox iconLibrarian;
    private CheckBox checkBoxLibrarian;
    private FlowLayoutPanel panelLicenseServer;
    private PictureBox iconLicenseServer;
    private CheckBox checkBoxLicenseServer;
    private FlowLayoutPanel panelPrinterMaestro;
    private PictureBox iconPrinterMaestro;
    private CheckBox checkBoxPrinterMaestro;
    private FlowLayoutPanel panelAdministrationConsole;
    private PictureBox iconAdministrationConsole;
    private CheckBox checkBoxAdministrationConsole;
    private FlowLayoutPanel panelSystemDatabase;
    private PictureBox iconSystemDatabase;
    private CheckBox checkBoxSystemDatabase;
    private FlowLayoutPanel panelSDK;
    private PictureBox iconSDK;
    private CheckBox checkBoxSDK;
    private FlowLayoutPanel panelBPP;
    private PictureBox iconBPP;
    private CheckBox checkBoxBPP;
    private FlowLayoutPanel panelAllLanguages;
    private PictureBox iconAllLanguages;
    private CheckBox checkBoxAllLanguages;
    private Label labelApplications;
    private Label label1;
    private Label labelPath;
    private TextBox textBoxPath;
    private Button buttonBrowse;
    private TableLayoutPanel tableLayoutPanelLocation;
    private FlowLayoutPanel panelSampleFormats;
    private PictureBox iconSampleFormats;
    private CheckBox checkBoxSampleFormats;
    private TableLayoutPanel tableLayoutPanelMain;
  }
}
