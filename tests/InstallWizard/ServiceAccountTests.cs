/*
 * Checks that GetServiceAccountName returns the ServiceAccount text from the data service's
 * Config.xml. With no file written, it should return an empty string rather than null.
 */
using System;
using System.IO;
using Xunit;

namespace Seagull.Tests.InstallWizard
{
	/// <summary>
	/// The data service's Config.xml under CommonApplicationData (/usr/share under mono).
	/// </summary>
	[Collection("InstallWizard")]
	public class ServiceAccountTests
	{
		[Theory]
		[InlineData("<DataService><Settings><ServiceAccount>VM\\labels</ServiceAccount></Settings></DataService>", "VM\\labels")]
		[InlineData(null, "")]
		public void GetServiceAccountNameReadsTheDataServiceConfig(string config, string account)
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Seagull");
			string file = Path.Combine(folder, "System", "Service", "Config.xml");
			// Only a Seagull folder that this test created is deleted afterwards, so one that
			// already existed is left in place.
			bool made = !Directory.Exists(folder);
			try
			{
				if (config != null)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(file));
					File.WriteAllText(file, config);
				}
				Assert.Equal(account, Seagull.InstallWizard.InstallWizard.GetServiceAccountName());
			}
			finally
			{
				if (made && Directory.Exists(folder))
					Directory.Delete(folder, true);
			}
		}
	}
}
