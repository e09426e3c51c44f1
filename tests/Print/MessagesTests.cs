/*
 * Checks that Messages keeps added items in order, readable by index and count. HasError should
 * turn true once an Error message is added and stay true after later information messages.
 */
using System.Linq;
using Seagull.BarTender.Print;
using Xunit;

namespace Seagull.Tests.Print
{
	public class MessagesTests
	{
		[Fact]
		public void AddSetsHasErrorOnlyForAnErrorAndKeepsTheOrder()
		{
			var messages = new Messages();
			messages.Add(new Message("info", 1, MessageSeverity.Information, "c"));
			messages.Add(new Message("warning", 2, MessageSeverity.Warning, "c"));
			Assert.False(messages.HasError);

			messages.Add(new Message("error", 3, MessageSeverity.Error, "c"));
			messages.Add(new Message("info again", 4, MessageSeverity.Information, "c"));
			Assert.True(messages.HasError);
			Assert.Equal(new[] { 1, 2, 3, 4 }, messages.Select(m => m.ID));
			Assert.Equal("error", messages[2].Text);
			Assert.Equal(4, messages.Count);
		}
	}
}
