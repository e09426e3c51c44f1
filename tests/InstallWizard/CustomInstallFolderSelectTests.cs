using System.IO;
using System.Windows.Forms;
using Seagull.InstallWizard;
using Xunit;

namespace Seagull.Tests.InstallWizard
{
	[Collection("InstallWizard")]
	public class CustomInstallFolderSelectTests
	{
		[Fact]
		public void OpensOnTheInstallPathAndOkReturnsTheChosenFolder()
		{
			string parent = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Seagull");
			string installPath = Path.Combine(parent, "Suite");
			Directory.CreateDirectory(parent);
			try
			{
				TextBox textBoxPath = new TextBox { Text = installPath };
				using (CustomInstallFolderSelect picker = new CustomInstallFolderSelect(textBoxPath, installPath))
				{
					picker.Show();
					TreeView tree = (TreeView)picker.Controls.Find("treeViewDirectory", true)[0];
					Assert.Equal(installPath, picker.Controls.Find("textBoxLocation", true)[0].Text);
					Assert.Equal("Suite", tree.SelectedNode.Text);

					tree.SelectedNode = tree.SelectedNode.Parent;
					((Button)picker.Controls.Find("buttonOK", true)[0]).PerformClick();

					Assert.Equal(parent, textBoxPath.Text);
				}
			}
			finally
			{
				Directory.Delete(Path.GetDirectoryName(parent), true);
			}
		}
	}
}
