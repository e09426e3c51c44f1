/*
 * Sets the product details that setup would pass, lets command-line options override them, shows
 * the wizard, then prints properties. Everything is read after Show returns, so the printed values
 * are what the properties hold then, not necessarily the inputs.
 */
using System;
using System.IO;
using Seagull.InstallWizard;

namespace InstallWizardExample
{
	/// <summary>
	/// Plays the setup program: sets what setup knows, shows the wizard, and prints the choices it
	/// reads back.
	/// usage: InstallWizardExample [--modify] [--remove] [--deactivate] [--post-install]
	///        [--interrupted] [--installed VERSION] [--previous None|OlderVersion|NewerVersion|SameVersion]
	///        [--path DIR] [--language LCID]
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			var wizard = new InstallWizard();
			wizard.ProductName = "Sample Suite";
			wizard.MajorVersion = "11.1";
			wizard.FullVersion = "11.1.2";
			wizard.InstallPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Seagull");
			wizard.InstallLanguage = "1033";

			// Options apply left to right, so a later --path replaces the default above. An option
			// taking a value reads the next argument and skips it: for --path DIR --modify, i goes
			// 0, then 2.
			for (int i = 0; i < args.Length; i++)
			{
				switch (args[i])
				{
					case "--modify": wizard.ModifyInstall = true; break;
					case "--remove": wizard.RemoveInstall = true; break;
					case "--deactivate": wizard.DoDeactivation = true; break;
					case "--post-install": wizard.IsPostInstall = true; break;
					case "--interrupted": wizard.SetupInterrupted = true; break;
					case "--installed": wizard.InstalledVersion = args[++i]; break;
					// Enum.Parse is case-sensitive here, so None is accepted and none throws.
					case "--previous": wizard.PreviousInstall = (PreviousInstallType)Enum.Parse(typeof(PreviousInstallType), args[++i]); break;
					case "--path": wizard.InstallPath = args[++i]; break;
					case "--language": wizard.InstallLanguage = args[++i]; break;
					// An unknown option ends the program before the wizard is shown.
					default:
						Console.Error.WriteLine("unknown option: " + args[i]);
						return;
				}
			}

			wizard.Show();

			Console.WriteLine("IsCancel: " + wizard.IsCancel);
			Console.WriteLine("InstallType: " + wizard.InstallType);
			Console.WriteLine("InstallPath: " + wizard.InstallPath);
			// Only whether a password was entered is printed, never its text.
			Console.WriteLine("BPPPassword set: " + !string.IsNullOrEmpty(wizard.BPPPassword));
			Console.WriteLine("DoActivation: " + wizard.DoActivation);
			Console.WriteLine("DoDeactivation: " + wizard.DoDeactivation);
			Console.WriteLine("AccountUserName: " + wizard.AccountUserName);
			Console.WriteLine("ModifyInstall: " + wizard.ModifyInstall);
			Console.WriteLine("RepairInstall: " + wizard.RepairInstall);
			Console.WriteLine("RemoveInstall: " + wizard.RemoveInstall);
			Console.WriteLine("BackupFormats: " + wizard.BackupFormats);
			Console.WriteLine("BackupPreferences: " + wizard.BackupPreferences);
		}
	}
}
