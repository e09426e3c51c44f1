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
	/// it), its account lookup (WMI stand-in, accounts from WMI_STUB_ACCOUNTS) and the logon to an
	/// existing account (sign-in stand-in, accounts from ADVAPI32_STUB_CONFIG).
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
				AssertOnNext(page, password, message);
			}
		}

		[Theory]
		[InlineData("root:x:0:0:root:/root:/bin/sh\niis_webprint:x:990:990::/:/bin/false\n", "BarTenderPrintPortalPageIISFoundWithAccount")]
		[InlineData("root:x:0:0:root:/root:/bin/sh\niis_webprint2:x:990:990::/:/bin/false\n", "BarTenderPrintPortalPageIISFoundNoAccount")]
		public void SecondShowingLooksUpThePortalAccount(string accounts, string message)
		{
			ShownTwice(accounts, page => Assert.Equal(Resources.ResourceManager.GetString(message), page.Controls.Find("labelBPPMessage", true)[0].Text));
		}

		[Theory]
		[InlineData("Portal2024", null)]
		[InlineData("Portal2025", "BarTenderPrintPortalPageIncorrectPassword")]
		public void OnNextLogsOnToTheExistingPortalAccount(string password, string message)
		{
			string logons = Path.GetTempFileName();
			File.WriteAllText(logons, "[Accounts]\nIIS_WebPrint = Portal2024\n");
			Environment.SetEnvironmentVariable("ADVAPI32_STUB_CONFIG", logons);
			try
			{
				ShownTwice("iis_webprint:x:990:990::/:/bin/false\n", page =>
				{
					page.Controls.Find("textBoxPassword", true)[0].Text = password;
					AssertOnNext(page, password, message);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("ADVAPI32_STUB_CONFIG", null);
				File.Delete(logons);
			}
		}

		/// <summary>
		/// OnNext shows message (a resource name; null: none), stays on the page and stores no
		/// password, or with no message moves on with password stored.
		/// </summary>
		private static void AssertOnNext(BarTenderPrintPortalPage page, string password, string message)
		{
			bool next = false;

			string shown = MessageBoxText(() => next = page.OnNext());

			Assert.Equal(message == null ? null : Resources.ResourceManager.GetString(message), shown);
			Assert.Equal(message == null, next);
			Assert.Equal(message == null ? password : string.Empty, page.Context.BPPPassword);
		}

		/// <summary>
		/// Shows a new page twice, as going back and forth does, with the machine's accounts (passwd
		/// format) in WMI_STUB_ACCOUNTS, then runs test on it.
		/// </summary>
		private static void ShownTwice(string accounts, Action<BarTenderPrintPortalPage> test)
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
					test(page);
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
