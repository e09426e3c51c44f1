/*
 * Passes to handlers of a finished printer query both the command that was sent and the result it
 * produced; the internal constructor sets both once and they are read-only.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Seagull.BarTender.Print
{
    public class PrinterQueryCompletedEventArgs : EventArgs
    {
        private PrinterQueryCommand _command;

        private PrinterQueryResult _result;
        
        public PrinterQueryCommand QueryCommand
        {
            get { return _command; }
        }
        public PrinterQueryResult QueryResult
        {
            get { return _result; }
        }

        [SuppressMessage("Microsoft.Design", "CA1011")]
        internal PrinterQueryCompletedEventArgs(PrinterQueryCommand command, PrinterQueryResult result)
        {
            _command = command;
            _result = result;
        }
    }
}
