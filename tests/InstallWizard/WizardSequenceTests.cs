/*
 * Each test runs the wizard through Run, which builds the form, applies any setup to its context
 * and shows it. It then runs the checks and closes the form even if an assertion fails. Shown and
 * Find locate the single visible page or control, so every check also requires exactly one visible
 * match.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Seagull.InstallWizard;
using Xunit;

namespace Seagull.Tests.InstallWizard
{
	/// <summary>
	/// The start page each setup flag chooses, and Next / Back / Cancel through this version's pages.
	/// </summary>
	[Collection("InstallWizard")]
	public class WizardSequenceTests
	{
		/// <summary>
		/// Each row lists a flag and then one it is expected to outrank, so the expected page
		/// belongs to the first flag: SetupInterrupted over ModifyInstall, IsPostInstall over
		/// SetupInterrupted, and so on; the empty row sets nothing and gets the welcome page.
		/// </summary>
		[Theory]
		[InlineData("", typeof(InstallWelcomePage))]
		[InlineData("ModifyInstall", typeof(ExistingVersionPage))]
		[InlineData("SetupInterrupted,ModifyInstall", typeof(FinishedUserCancelPage))]
		[InlineData("IsPostInstall,SetupInterrupted", typeof(FinishedPage))]
		[InlineData("RemoveInstall,IsPostInstall", typeof(FinishedUninstallPage))]
		[InlineData("DoDeactivation,RemoveInstall", typeof(DeactivationWizardPage))]
		public void OpensOnThePageTheFirstSetFlagChooses(string flags, Type page)
		{
			Run(wizard =>
			{
				foreach (string flag in flags.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				{
					// Flags are set by property name through reflection, so each name must match a
					// public bool property of InstallationContext; a misspelt one makes
					// GetProperty return null and the call throw.
					typeof(InstallationContext).GetProperty(flag).SetValue(wizard.Context, true);
				}
			}, wizard => Assert.IsType(page, Shown(wizard)));
		}

		[Fact]
		public void NextAndBackWalkThroughTheAdvancedPages()
		{
			Run(null, wizard =>
			{
				Find<CheckBox>(wizard, "checkBoxEULA").Checked = true;
				// With install options checked, Next goes to the install type page instead of
				// installing straight away, as it does in the test below.
				Find<CheckBox>(wizard, "checkBoxInstallOptions").Checked = true;
				Find<Button>(wizard, "buttonNext").PerformClick();
				Assert.IsType<InstallTypePage>(Shown(wizard));

				Find<RadioButton>(wizard, "radioButtonPrintPortal").Checked = true;
				Find<Button>(wizard, "buttonNext").PerformClick();
				Assert.IsType<BarTenderPrintPortalPage>(Shown(wizard));
				Assert.Equal(InstallTypeSelection.PrintPortal, wizard.Context.InstallTypeSelection);

				Find<Button>(wizard, "buttonBack").PerformClick();
				Assert.IsType<InstallTypePage>(Shown(wizard));
				Find<Button>(wizard, "buttonBack").PerformClick();
				Assert.IsType<InstallWelcomePage>(Shown(wizard));
				// Back is disabled on the first page, so it cannot go further back.
				Assert.False(Find<Button>(wizard, "buttonBack").Enabled);
			});
		}

		[Fact]
		public void NextWithoutAdvancedOptionsInstallsAtOnce()
		{
			// Setup picks PrintPortal, but without advanced options Next is expected to install
			// BarTender with activation.
			Run(wizard => wizard.Context.InstallTypeSelection = InstallTypeSelection.PrintPortal, wizard =>
			{
				// Next stays disabled until the licence box is checked.
				Assert.False(Find<Button>(wizard, "buttonNext").Enabled);
				Find<CheckBox>(wizard, "checkBoxEULA").Checked = true;
				Find<Button>(wizard, "buttonNext").PerformClick();

				Assert.Equal(DialogResult.OK, wizard.DialogResult);
				Assert.True(wizard.Context.DoActivation);
				Assert.Equal(InstallTypeSelection.BarTender, wizard.Context.InstallTypeSelection);
			});
		}

		[Fact]
		public void RemovingTheSameVersionGoesThroughDeactivation()
		{
			Run(wizard =>
			{
				wizard.Context.ModifyInstall = true;
				wizard.Context.PreviousInstall = PreviousInstallType.SameVersion;
			}, wizard =>
			{
				// A same-version modify opens on the existing version page, where choosing Remove
				// swaps ModifyInstall for RemoveInstall.
				Find<RadioButton>(wizard, "radioButtonRemove").Checked = true;
				Find<Button>(wizard, "buttonNext").PerformClick();
				Assert.IsType<DeactivationWizardPage>(Shown(wizard));
				Assert.True(wizard.Context.RemoveInstall);
				Assert.False(wizard.Context.ModifyInstall);

				Find<Button>(wizard, "buttonNext").PerformClick();
				Assert.Equal(DialogResult.OK, wizard.DialogResult);
			});
		}

		[Fact]
		public void CancelMarksTheInstallCancelled()
		{
			Run(null, wizard =>
			{
				Find<Button>(wizard, "buttonCancel").PerformClick();
				Assert.True(wizard.Context.IsCancel);
			});
		}

		/// <summary>
		/// Shows a new wizard after setup has filled its context, runs the test, and closes it, which
		/// also resets what the pages keep between dialogs.
		/// </summary>
		private static void Run(Action<InstallWizardForm> setup, Action<InstallWizardForm> test)
		{
			using (InstallWizardForm wizard = new InstallWizardForm())
			{
				// Set before setup runs, so a setup action can replace it.
				wizard.Context.InstallPath = "/opt/Suite";
				setup?.Invoke(wizard);
				wizard.Show();
				try
				{
					test(wizard);
				}
				finally
				{
					// Tests in the InstallWizard collection run one at a time, and closing here
					// keeps a failed test from leaving a wizard open for the next.
					wizard.Close();
				}
			}
		}

		private static InstallWizardPage Shown(InstallWizardForm wizard)
		{
			return Find<Panel>(wizard, "panelPage").Controls.OfType<InstallWizardPage>().Single(page => page.Visible);
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			// The name is searched through all nested controls, and only visible matches count.
			return (T)parent.Controls.Find(name, true).Single(control => control.Visible);
		}
	}
}
