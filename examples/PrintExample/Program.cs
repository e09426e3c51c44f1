/*
 * Builds a message list and prints HasError before and after an Error-severity message is added.
 * It then turns a filled PrinterEventInfo into PrinterEventArgs and prints its properties. Last,
 * it prints the name and comment rule of the approve and reject transitions.
 */
using System;
using Maestro.Interface;
using Seagull.BarTender.Librarian;
using Seagull.BarTender.Print;

namespace PrintExample
{
	/// <summary>
	/// Uses the print SDK's wrapper types as a caller does: collects messages, turns a printer
	/// monitor event into event data, and reads the workflow transitions; prints what each gives.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			// Only the first argument is used; with none, a fixed sample name is used.
			string printerName = args.Length > 0 ? args[0] : "Label Printer 1";

			var messages = new Messages();
			messages.Add(new Message("Document opened.", 1, MessageSeverity.Information, "Print"));
			messages.Add(new Message("Printer driver is old.", 2, MessageSeverity.Warning, "Print"));
			// Printed before the error message is added, so with the later HasError line it shows
			// the effect of that one Error-severity message.
			Console.WriteLine("HasError after information and warning: " + messages.HasError);
			messages.Add(new Message("Printer '" + printerName + "' not found.", 3, MessageSeverity.Error, "Print"));
			Console.WriteLine("Messages (" + messages.Count + "):");
			foreach (Message message in messages)
				Console.WriteLine("  #" + message.ID + " " + message.Severity + " [" + message.Category + ", " + message.Source + "] " + message.Text);
			Console.WriteLine("HasError: " + messages.HasError);

			// What the printer monitor service reports when a printer runs out of paper.
			var eventInfo = new PrinterEventInfo
			{
				PrinterName = printerName,
				ComputerName = Environment.MachineName,
				PrinterComment = "Shipping desk",
				PrinterDriverVersion = "7.4.2",
				PrinterLocation = "Building 2",
				Message = "Status changed",
				PrinterModel = "Thermal 203 dpi",
				PrinterPort = "USB001",
				PrinterStatus = "Paper out",
				PrinterStatusSeverity = StatusSeverity.Error
			};
			// The second argument is passed as null. The properties printed below are read back so
			// they can be compared with the values set above.
			var printerEvent = new PrinterEventArgs(eventInfo, null);
			Console.WriteLine("Printer event:");
			Console.WriteLine("  Name: " + printerEvent.Name);
			Console.WriteLine("  ComputerName: " + printerEvent.ComputerName);
			Console.WriteLine("  Comment: " + printerEvent.Comment);
			Console.WriteLine("  DriverVersion: " + printerEvent.DriverVersion);
			Console.WriteLine("  Location: " + printerEvent.Location);
			Console.WriteLine("  Message: " + printerEvent.Message);
			Console.WriteLine("  Model: " + printerEvent.Model);
			Console.WriteLine("  Port: " + printerEvent.Port);
			Console.WriteLine("  Status: " + printerEvent.Status);
			Console.WriteLine("  StatusSeverity: " + printerEvent.StatusSeverity);

			// Both transitions are held as WorkflowTransition, so Name and CommentRequired are
			// read through that one type.
			WorkflowTransition approve = ApproveTransition.Approve;
			WorkflowTransition reject = RejectTransition.Reject;
			Console.WriteLine("Transitions:");
			Console.WriteLine("  " + approve.Name + " (comment required: " + approve.CommentRequired + ")");
			Console.WriteLine("  " + reject.Name + " (comment required: " + reject.CommentRequired + ")");
		}
	}
}
