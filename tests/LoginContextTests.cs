/*
 * A LoginContext built without a token refuses impersonation each time, and Revert and repeated
 * Dispose calls return without throwing.
 */
using Seagull.Security;
using Xunit;

namespace Seagull.Tests
{
	public class LoginContextTests
	{
		[Fact]
		public void WithoutTokenImpersonateRefusesAndRevertAndDisposeDoNothing()
		{
			var context = new LoginContext();
			Assert.False(context.ImpersonateUser());
			Assert.False(context.ImpersonateUser());
			context.Revert();
			context.Dispose();
			context.Dispose();
		}
	}
}
