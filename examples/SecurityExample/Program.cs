using System;
using Seagull.Security;

namespace SecurityExample
{
	/// <summary>
	/// Uses a LoginContext as a caller does and prints what each call gives.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			var context = new LoginContext();
			Console.WriteLine("ImpersonateUser: " + context.ImpersonateUser());
			context.Revert();
			Console.WriteLine("Revert: done");
			context.Dispose();
			Console.WriteLine("Dispose: done");
			context.Dispose();
			Console.WriteLine("Dispose again: done");
		}
	}
}
