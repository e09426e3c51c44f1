/*
 * Checks that the shared Approve and Reject transition instances report their names and don't
 * require a comment.
 */
using Seagull.BarTender.Librarian;
using Xunit;

namespace Seagull.Tests.Print
{
	public class WorkflowTransitionTests
	{
		[Fact]
		public void ApproveAndRejectCarryTheirResourceNamesAndNeedNoComment()
		{
			Assert.Equal("Approve", ApproveTransition.Approve.Name);
			Assert.Equal("Reject", RejectTransition.Reject.Name);
			Assert.False(ApproveTransition.Approve.CommentRequired);
			Assert.False(RejectTransition.Reject.CommentRequired);
		}
	}
}
