/*
 * Checks that the folder picker opens on an install path given either absolute or relative,
 * showing its full path and selecting its last folder in the tree. After the selection moves up
 * one level and OK is clicked, the picker should write the chosen folder's full path into the text
 * box it was given.
 */
using System.IO;
using System.Windows.Forms;
using Seagull.InstallWizard;
using Xunit;

namespace Seagull.Tests.InstallWizard
{
	[Collection("InstallWizard")]
	public class CustomInstallFolderSelectTests
	{
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void OpensOnTheInstallPathAndOkReturnsTheChosenFolder(bool absolute)
		{
			// A relative install path is found from the current folder.
			string parent = Path.Combine(absolute ? Path.GetTempPath() : "", Path.GetRandomFileName(), "Seagull");
			string installPath = Path.Combine(parent, "Suite");
			// Only the Seagull folder is created, so the picker must still show and select a Suite
			// node for a folder that does not exist on disk.
			Directory.CreateDirectory(parent);
			try
			{
				TextBox textBoxPath = new TextBox { Text = installPath };
				using (CustomInstallFolderSelect picker = new CustomInstallFolderSelect(textBoxPath, installPath))
				{
					picker.Show();
					TreeView tree = (TreeView)picker.Controls.Find("treeViewDirectory", true)[0];
					Assert.Equal(Path.GetFullPath(installPath), picker.Controls.Find("textBoxLocation", true)[0].Text);
					Assert.Equal("Suite", tree.SelectedNode.Text);

					tree.SelectedNode = tree.SelectedNode.Parent;
					((Button)picker.Controls.Find("buttonOK", true)[0]).PerformClick();

					Assert.Equal(Path.GetFullPath(parent), textBoxPath.Text);
				}
			}
			finally
			{
				// Deleting the random folder above Seagull removes everything the test made.
				Directory.Delete(Path.GetDirectoryName(parent), true);
			}
		}
	}
}
