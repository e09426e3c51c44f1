/*
 * A folder picker dialog. On load it shows every ready drive as a tree node, lists the folders one
 * level below the install drive, and then walks down the install path. At each level it selects
 * the matching child node, or adds a node when that folder isn't on disk. Selecting a node lists
 * that folder's subfolders from disk and copies its path into the location box. Renaming a node
 * replaces the last part of that path. The caller's text box is written only on OK, and no code
 * here creates folders on disk.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

namespace Seagull.InstallWizard
{
    class CustomInstallFolderSelect : InstallerForm
    {
        /// <summary>
        /// Caller-owned text box: read on load to fill the location box, and written back only by
        /// OK.
        /// </summary>
        TextBox _textBoxPath;
        /// <summary>
        /// Absolute form of the starting path, fixed in the constructor. Its root picks the drive
        /// node and its remaining folders pick the nodes that are expanded.
        /// </summary>
        String _installPath;

        private System.ComponentModel.IContainer components;
        private TreeView treeViewDirectory;
        private TextBox textBoxLocation;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonNewFolder;
        private FlowLayoutPanel flowLayoutPanelButtons;
        private TableLayoutPanel tableLayoutPanelMain;
        /// <summary>
        /// TextBoxPath receives the chosen path on OK. InstallPath decides which drive and folders
        /// start out expanded; a relative path is taken from the current folder.
        /// </summary>
        public CustomInstallFolderSelect(TextBox TextBoxPath, String InstallPath)
        {
            InitializeComponent();
            _textBoxPath = TextBoxPath;
            _installPath = Path.GetFullPath(InstallPath);
        }

        private void CustomInstallFolderSelect_Load(object sender, EventArgs e)
        {
            textBoxLocation.Text = _textBoxPath.Text;
            treeViewDirectory.Nodes.Clear();
            // Node FullPath joins node texts with this separator, so the joined text can be passed
            // straight to Directory calls in PopulateTreeView.
            treeViewDirectory.PathSeparator = Path.DirectorySeparatorChar.ToString();

            DriveInfo[] allDrives = DriveInfo.GetDrives();
            int numberOfDrives = 0;
            // A 1-based count of ready drives up to the matching root, compared ignoring case.
            // With C:\ ready, D:\ not ready and E:\ ready, an install path on E:\ gives 2, so
            // Nodes[1] is E:\.
            int installDriveNode = 0;
            foreach (DriveInfo d in allDrives)
            {
                if (d.IsReady == true)
                {
                    numberOfDrives++;
                    treeViewDirectory.Nodes.Add(d.Name);
                }
                if (String.Equals(d.Name, Path.GetPathRoot(_installPath), StringComparison.OrdinalIgnoreCase))
                {
                    installDriveNode = numberOfDrives;
                }
                
            }
            // The folders below the drive: "C:\Program Files\App" gives {"Program Files", "App"},
            // "/opt/App" gives {"opt", "App"}.
            string[] installPathArray = _installPath.Substring(Path.GetPathRoot(_installPath).Length).Split("\\/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries); //Split the install path into an array
            // Only the install drive gets its children up front. Other drive nodes stay empty
            // until they are selected.
            PopulateTreeView(Path.GetPathRoot(_installPath), treeViewDirectory.Nodes[installDriveNode - 1]);
            // Setting SelectedNode raises AfterSelect, which lists the drive's folders again and
            // expands the node.
            treeViewDirectory.SelectedNode = treeViewDirectory.Nodes[installDriveNode - 1];

            Boolean folderFound = false;
            TreeNode previousTreeNode = null;
            if (installPathArray.Length > 0)
            {
                // Each part is matched by exact, case-sensitive text against the children of the
                // current selection. Each new selection raises AfterSelect, which loads that
                // folder's children, so the next part is compared with real subfolders.
                for (int i = 0; i < installPathArray.Length; i++)
                {
                    foreach (TreeNode node in treeViewDirectory.SelectedNode.Nodes)
                    {
                        if (node.Text == installPathArray[i])
                        {
                            treeViewDirectory.SelectedNode = node;
                            folderFound = true;
                        }
                    }

                    if (folderFound == false)
                    {
                        // A folder that doesn't exist yet is added only as a tree node, so the
                        // full install path still shows. AfterSelect on it finds no directory and
                        // leaves it without children.
                        treeViewDirectory.SelectedNode = treeViewDirectory.SelectedNode.Nodes.Add(installPathArray[i]);
                    }
                    previousTreeNode = treeViewDirectory.SelectedNode;
                    folderFound = false;
                }
                // Sort reorders the nodes, so the deepest node is selected again afterwards from
                // previousTreeNode.
                treeViewDirectory.Sort();
                treeViewDirectory.SelectedNode = previousTreeNode;
                treeViewDirectory.Focus();
            }
            
        }

        private void buttonNewFolder_Click(object sender, EventArgs e)
        {
            // The access-denied placeholder stands for no real folder, so no child is added under
            // it.
            if (treeViewDirectory.SelectedNode.Text != Properties.Resources.CustomFolderSelectAccessDenied)
            {
                // Selecting the new node first puts its default path in the location box.
                // BeginEdit then lets AfterLabelEdit swap the last part for the typed name.
                treeViewDirectory.SelectedNode = treeViewDirectory.SelectedNode.Nodes.Add(Properties.Resources.CustomFolderSelectNewFolder);
                treeViewDirectory.Focus();
                treeViewDirectory.SelectedNode.BeginEdit();
            }
        }

        /// <summary>
        /// Replaces the children of parentNode with the names of the subfolders one level down. If
        /// the path is missing or has no subfolders, the existing children are kept, such as nodes
        /// added for folders that don't exist yet. An access error leaves one placeholder child.
        /// </summary>
        public void PopulateTreeView(String directoryValue, TreeNode parentNode)
        {
            String directoryName = String.Empty;
            String[] subDirectoryEntries = new String[] { String.Empty };
            if (Directory.Exists(directoryValue))
            {
                try
                {
                    subDirectoryEntries = Directory.GetDirectories(directoryValue);
                    if (subDirectoryEntries.Length != 0)
                    {
                        parentNode.Nodes.Clear();
                        foreach (String subDirectory in subDirectoryEntries)
                        {
                            try
                            {
                                // Keeps the last folder name. For example, "C:\Data\Labels"
                                // gives "Labels".
                                directoryName = Path.GetFileName(subDirectory);
                                if (!parentNode.Nodes.ContainsKey(directoryName))
                                {
                                    TreeNode subDirectoryNode = new TreeNode(directoryName);
                                    parentNode.Nodes.Add(subDirectoryNode);
                                }
                            }
                            catch 
                            {
                                
                            }
                        }
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    parentNode.Nodes.Clear();
                    parentNode.Nodes.Add(Properties.Resources.CustomFolderSelectAccessDenied); //Add the access denied to the tree. To prevent the crash for unauthorized folders.
                }
            }
            treeViewDirectory.Focus();
        }

        private void treeViewDirectory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label means the edit ended without a change, so the location stays as it is.
            if (e.Label == null)
            {
                return;
            }
            // For example, "C:\Data\New folder" with the label "Labels" becomes "C:\Data\Labels".
            textBoxLocation.Text = Path.Combine(Path.GetDirectoryName(textBoxLocation.Text), e.Label); // Replace the last directory by the label value
        }

        private void treeViewDirectory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The drive node text already ends in a separator, so FullPath joins "C:\" and "Data"
            // as "C:\\Data" (and "/" and "opt" as "//opt"). The Replace turns that into "C:\Data".
            string separator = treeViewDirectory.PathSeparator;
            textBoxLocation.Text = treeViewDirectory.SelectedNode.FullPath.Replace(separator + separator, separator);
            // Every selection reads the disk again, so the tree loads lazily one level at a time
            // and picks up folders made since the last visit.
            PopulateTreeView(treeViewDirectory.SelectedNode.FullPath.Replace(separator + separator, separator), treeViewDirectory.SelectedNode);
            e.Node.Expand();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Cancel uses DialogResult to close and never reaches here, so the caller's path stays
            // unchanged.
            _textBoxPath.Text = textBoxLocation.Text;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout rows: tree, New Folder, location and buttons. LabelEdit lets new nodes be
        /// renamed. Enter maps to OK and Esc to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomInstallFolderSelect));
            this.treeViewDirectory = new System.Windows.Forms.TreeView();
            this.buttonNewFolder = new System.Windows.Forms.Button();
            this.textBoxLocation = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewDirectory
            // 
            resources.ApplyResources(this.treeViewDirectory, "treeViewDirectory");
            this.treeViewDirectory.LabelEdit = true;
            this.treeViewDirectory.Name = "treeViewDirectory";
            this.treeViewDirectory.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewDirectory_AfterLabelEdit);
            this.treeViewDirectory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDirectory_AfterSelect);
            // 
            // buttonNewFolder
            // 
            resources.ApplyResources(this.buttonNewFolder, "buttonNewFolder");
            this.buttonNewFolder.Name = "buttonNewFolder";
            this.buttonNewFolder.UseVisualStyleBackColor = true;
            this.buttonNewFolder.Click += new System.EventHandler(this.buttonNewFolder_Click);
            // 
            // textBoxLocation
            // 
            resources.ApplyResources(this.textBoxLocation, "textBoxLocation");
            this.textBoxLocation.Name = "textBoxLocation";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelButtons
            // 
            resources.ApplyResources(this.flowLayoutPanelButtons, "flowLayoutPanelButtons");
            this.flowLayoutPanelButtons.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonOK);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.textBoxLocation, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelButtons, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.buttonNewFolder, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.treeViewDirectory, 0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // CustomInstallFolderSelect
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomInstallFolderSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CustomInstallFolderSelect_Load);
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.flowLayoutPanelButtons.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
