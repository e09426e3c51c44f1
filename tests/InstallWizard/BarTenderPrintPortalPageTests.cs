using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Seagull.InstallWizard;
using Seagull.InstallWizard.Properties;
using Xunit;

namespace Seagull.Tests.InstallWizard
{
	/// <summary>
	/// The print portal page's password rules (InstallerSupport stand-in, installersupport.ini beside
	/// it) and its account lookup (WMI stand-in, accounts from WMI_STUB_ACCOUNTS).
	/// </summary>
	[Collection("InstallWizard")]
	public class BarTenderPrintPortalPageTests
	{
		[Theory]
		[InlineData("", "", "BarTenderPrintPortalPageBlankPassword")]
		[InlineData("Portal2024", "Portal2025", "BarTenderPrintPortalPagePasswordDoesNotMatch")]
		[InlineData("Pt2024", "Pt2024", "UserAccountWarnShortPassword")]
		[InlineData("portalpassword", "portalpassword", "UserAccountWarnComplexPassword")]
		[InlineData("Portal2024", "Portal2024", null)]
		public void OnNextChecksTheNewAccountPassword(string password, string confirm, string message)
		{
			using (InstallWizardForm wizard = new InstallWizardForm())
			{
				BarTenderPrintPortalPage page = new BarTenderPrintPortalPage { Wizard = wizard };
				page.Controls.Find("textBoxPassword", true)[0].Text = password;
				page.Controls.Find("textBoxConfirmPassword", true)[0].Text = confirm;
				bool next = false;

				string shown = MessageBoxText(() => next = page.OnNext());

				Assert.Equal(message == null ? null : Resources.ResourceManager.GetString(message), shown);
				Assert.Equal(message == null, next);
				Assert.Equal(message == null ? password : string.Empty, wizard.Context.BPPPassword);
			}
		}

		[Theory]
		[InlineData("root:x:0:0:root:/root:/bin/sh\niis_webprint:x:990:990::/:/bin/false\n", "BarTenderPrintPortalPageIISFoundWithAccount")]
		[InlineData("root:x:0:0:root:/root:/bin/sh\niis_webprint2:x:990:990::/:/bin/false\n", "BarTenderPrintPortalPageIISFoundNoAccount")]
		public void SecondShowingLooksUpThePortalAccount(string accounts, string message)
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, accounts);
			Environment.SetEnvironmentVariable("WMI_STUB_ACCOUNTS", file);
			try
			{
				using (InstallWizardForm wizard = new InstallWizardForm())
				{
					BarTenderPrintPortalPage page = new BarTenderPrintPortalPage { Wizard = wizard };
					page.OnShow();
					page.OnShow();
					Assert.Equal(Resources.ResourceManager.GetString(message), page.Controls.Find("labelBPPMessage", true)[0].Text);
				}
			}
			finally
			{
				// The page keeps what it found in a static field for the rest of the run.
				typeof(BarTenderPrintPortalPage).GetField("hasBPPAccount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
				Environment.SetEnvironmentVariable("WMI_STUB_ACCOUNTS", null);
				File.Delete(file);
			}
		}

		/// <summary>
		/// Runs action and returns the text of the message box it shows (closing it), or null.
		/// </summary>
		internal static string MessageBoxText(Action action)
		{
			string text = null;
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms)
					{
						FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						if (field != null)
						{
							text = (string)field.GetValue(form);
							form.Close();
							return;
						}
					}
				};
				timer.Start();
				action();
			}
			return text;
		}
	}
}
