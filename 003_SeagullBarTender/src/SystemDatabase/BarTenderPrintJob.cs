using System;
using Seagull.BtSystem.Client.Reader;

namespace Seagull.BarTender.SystemDatabase
{ 
    /// <summary>
    /// Represents a record that BarTender applications and utilities have posted in BarTender's system database
    /// for a print job. A print job is initiated when a <see cref="BarTender.Formats.Format"/> 
    /// having once ore more labels is printed.
    /// </summary>
    public class BarTenderPrintJob
    {
        /// <summary>
        /// All properties and reprints go through this reader record; collections are rebuilt on
        /// every access.
        /// </summary>
        private Seagull.BtSystem.Client.Reader.BarTenderPrintJob _btPrintJob;

        internal BarTenderPrintJob(Seagull.BtSystem.Client.Reader.BarTenderPrintJob btPrintJob)
        {
            _btPrintJob = btPrintJob;
        }

        /// <overloads>
        /// Reprint this print job.
        /// </overloads>
        /// <summary>
        /// Reprint the BarTender print job with the <see cref="BarTender.Formats.Format"/> and its data.
        /// </summary>
        /// <returns>A <see cref="ApplicationMessage"/> object containing the results
        /// of reprinting the print job.</returns>
        public ApplicationMessageCollection Reprint()
        {
            // The parameterless reprint always asks for verification.
            return Reprint(true);
        }

        /// <summary>
        /// Reprint the BarTender print job with the <see cref="BarTender.Formats.Format"/>
        /// and its data regardless of verification setting.
        /// </summary>
        /// <param name="verify">A value indicating if the print job should be verified or not.</param>
        /// <returns>A <see cref="ApplicationMessage"/> object containing the results
        /// of reprinting the print job.</returns>
        /// <remarks>
        /// The verification parameter is ignored if the format does not include a verification element.
        /// </remarks>
        public ApplicationMessageCollection Reprint(bool verify)
        {
            // Only connection failures are translated; other reader exceptions pass through as
            // they are.
            try
            {
                // The reader's results are copied into this library's message collection so
                // callers never see reader types.
                return ApplicationMessageCollection.Copy(_btPrintJob.Reprint(verify));
            }
            catch (Seagull.BtSystem.Client.Reader.SystemDatabaseConnectionException ex)
            {
                // Rethrown as this library's connection exception with the same code and message.
                throw new SystemDatabaseConnectionException(ex.CodeID, ex.Message);
            }
        }

        /// <summary>
        /// Reprint the BarTender print job with the <see cref="BarTender.Formats.Format"/>
        /// and its data to the print using the provided printer name.
        /// </summary>
        /// <param name="printerName">Printer name the reprint should be sent to.</param>
        /// <returns>A <see cref="ApplicationMessage"/> object containing the results
        /// of reprinting the print job.</returns>
        public ApplicationMessageCollection Reprint(string printerName)
        {
            // Verification defaults to true for the printer-only overload.
            return Reprint(printerName, true);
        }

        /// <summary>
        /// Reprint the print job with the print job <see cref="BarTender.Formats.Format"/> and providing
        /// the number of copies, and the printer name.
        /// </summary>
        /// <param name="printerName">Printer name the reprint should be sent to.</param>
        /// <param name="verify">A value indicating if the print job should be verified or not.</param>
        /// <returns>A <see cref="ApplicationMessage"/> object containing the results
        /// of reprinting the print job.</returns>
        /// <remarks>The verification parameter is ignored if the format does not include a verification element.</remarks>
        public ApplicationMessageCollection Reprint(string printerName, bool verify)
        {
            try
            {
                return ApplicationMessageCollection.Copy(_btPrintJob.Reprint(printerName, verify));
            }
            catch (Seagull.BtSystem.Client.Reader.SystemDatabaseConnectionException ex)
            {
                throw new SystemDatabaseConnectionException(ex.CodeID, ex.Message);
            }
        }


        /// <summary>
        /// Reprint the print job with the print job <see cref="BarTender.Formats.Format"/> and providing
        /// the number of copies, and the printer name.
        /// </summary>
        /// <param name="toComputerName">A string containing the name of the computer
        /// that will reprint the print job.</param>
        /// <param name="toComputerDomain">A string containing the document of the computer
        /// that will reprint the print job.</param>
        /// <param name="printerName">Printer name the reprint should be sent to.</param>
        /// <returns>A <see cref="ApplicationMessageCollection"/> object containing the results
        /// of reprinting the print job.</returns>
        public ApplicationMessageCollection Reprint(string toComputerName, string toComputerDomain, string printerName)
        {
            // Verification defaults to true when only computer, domain and printer are given.
            return Reprint(toComputerName, toComputerDomain, printerName, true);
        }

              /// <summary>
        /// Reprint the print job with the print job <see cref="BarTender.Formats.Format"/> and providing
        /// the number of copies, and the printer name.
        /// </summary>
        /// <param name="toComputerName">A string containing the name of the computer
        /// that will reprint the print job.</param>
        /// <param name="toComputerDomain">A string containing the document of the computer
        /// that will reprint the print job.</param>
        /// <param name="printerName">Printer name the reprint should be sent to.</param>
        /// <param name="verify">A value indicating if the print job should be verified or not.</param>
        /// <returns>A <see cref="ApplicationMessageCollection"/> object containing the results
        /// of reprinting the print job.</returns>
        public ApplicationMessageCollection Reprint(string toComputerName, string toComputerDomain, string printerName,
            bool verify)
        {
            try
            {
                // Computer, domain and printer are passed straight to the reader without checks
                // here.
                return ApplicationMessageCollection.Copy(
                    _btPrintJob.Reprint(toComputerName, toComputerDomain, printerName, verify));
            }
            catch (Seagull.BtSystem.Client.Reader.SystemDatabaseConnectionException ex)
            {
                throw new SystemDatabaseConnectionException(ex.CodeID, ex.Message);
            }
        }

        /// <summary>
        /// Reprint the print job using the print job <see cref="BarTender.Formats.Format"/> and providing
        /// the number of copies, the printer name, and the set of print job labels to print.
        /// </summary>
        /// <param name="toComputerName">A string containing the name of the computer
        /// that will reprint the print job.</param>
        /// <param name="toComputerDomain">A string containing the document of the computer
        /// that will reprint the print job.</param>
        /// <param name="verify">A value indicating if the print job should be verified or not.</param>
        /// <param name="printerName">Printer name the reprint should be sent to.</param>
        /// <param name="range">Range of print job labels to print.  Any value not set will default to reprinting all labels if not provided.</param>
        /// <returns>A <see cref="ApplicationMessageCollection"/> object containing the results
        /// of reprinting the print job.</returns>
        public ApplicationMessageCollection Reprint(string toComputerName, string toComputerDomain, string printerName,
            bool verify, ReprintRange range)
        {
            // A null range throws NullReferenceException on the next line, since its members are
            // read before any check.
            try
            {
                // Convert the client ReprintRange to the server ReprintRange
                Seagull.BtSystem.Client.Reader.ReprintRange reprintRange = new Seagull.BtSystem.Client.Reader.ReprintRange(range.Type, range.MinValue, range.MaxValue, range.SpanValue);
                // The range is resolved against this print job before reprinting, so range errors
                // such as a span past the job's label count surface here as ReprintRangeException.
                return ApplicationMessageCollection.Copy(
                    _btPrintJob.Reprint(toComputerName, toComputerDomain, printerName, verify, reprintRange.ParseRange(_btPrintJob)));
            }
            catch (Seagull.BtSystem.Client.Reader.ReprintRangeException ex)
            {
                    // Reader range errors keep their code and message under this library's
                    // exception type.
                    throw new ReprintRangeException(ex.CodeID, ex.Message);
            }
            catch (Seagull.BtSystem.Client.Reader.SystemDatabaseConnectionException ex)
            {
                    // Connection failures are translated the same way as in the other overloads.
                    throw new SystemDatabaseConnectionException(ex.CodeID, ex.Message);
            }
        }
            /// <summary>
            /// Gets the status text messages for a print job that were
            /// posted to BarTender's system database.
            /// </summary>
            public BarTenderPrintJobStatusMessageCollection JobStatusMessages
        {
            // A new collection is built on every read, so repeated access repeats the copy; cache
            // the result when looping.
            get { return BarTenderPrintJobStatusMessageCollection.Copy(_btPrintJob.JobStatusMessages); }
        }

        /// <summary>
        /// Gets the application messages for a print job that were
        /// posted to BarTender's system database.
        /// </summary>
        public ApplicationMessageCollection ApplicationMessages
        {
            // Rebuilt on each access, as with JobStatusMessages.
            get { return ApplicationMessageCollection.Copy(_btPrintJob.ApplicationMessages); }
        }

        /// <summary>
        /// Gets a string uniquely identifying the computer that sent the label report to the database.
        /// </summary>
        public string Computer
        {
            get { return _btPrintJob.Computer; }
        }

        /// <summary>
        /// Gets the name of the computer which sent the label report to the database.
        /// </summary>
        /// <value>A string containing the computer name.</value>
        public string ComputerName
        {
            get { return _btPrintJob.ComputerName; }
        }

        /// <summary>
        /// Gets the domain of the computer which sent the label report to the database.
        /// </summary>
        /// <value>A window network domain name.</value>
        public string ComputerDomain
        {
            get { return _btPrintJob.ComputerDomain; }
        }

        /// <summary>
        /// Gets the comment entered by the user for this print job.
        /// </summary>
        public string JobComment
        {
            get { return _btPrintJob.JobComment; }
        }

        /// <summary>
        /// Gets a unique identifier value used to track a print job during its lifetime.
        /// </summary>
        public Guid Guid
        {
            get { return _btPrintJob.Guid; }
        }

        /// <summary>
        /// Gets the total count of duplicate labels.
        /// </summary>
        /// <value>Count of duplicates on a per label basis.</value>
        public int IdenticalCopies
        {
            get { return _btPrintJob.IdenticalCopies; }
        }

        /// <summary>
        /// Gets the name of the print job.
        /// </summary>
        /// <value>The name of the print job as reported by the application.</value>
        /// <remarks>The print job name is given by the application.
        /// If no print job name is specified, then a default value is given.
        /// </remarks>
        public string JobName
        {
            get { return _btPrintJob.JobName; }
        }

        /// <summary>
        /// Gets the path and filename of the document used in the print job
        /// </summary>
        /// <value>The path and name of the document used in the print job</value>
        /// <remarks>If no document was used in the print job, the value is either an empty String or null.
        /// </remarks>
        public string DocumentPath
        {
            get { return _btPrintJob.DocumentPath; }
        }

        /// <summary>
        /// Gets a value indicating the last status of the print job that was reported in the system
        /// database. 
        /// </summary>
        public JobStatus LastJobStatus
        {
            // The helper translates the reader's status into this library's JobStatus.
            get { return JobStatusHelper.Convert(_btPrintJob.LastJobStatus); }
        }

        /// <summary>
        /// Gets the name of the printer that the print job was sent to.
        /// </summary>
        public string PrinterName
        {
            get { return _btPrintJob.PrinterName; }
        }

        /// <summary>
        /// Gets a value indicating the number of pages that were printed on the printer.
        /// </summary>
        /// <value>The number of pages that were printed.</value>
        /// <remarks>
        /// Subsequent reprints of a print job append their count to this property value in
        /// the database.
        /// </remarks>
        public int PrintedPages
        {
            get { return _btPrintJob.PrintedPages; }
        }

        /// <summary>
        /// Gets the serialized copies.
        /// </summary>
        /// <value>Count of serialized copies.</value>
        public int SerializedCopies
        {
            get { return _btPrintJob.SerializedCopies; }
        }

        /// <summary>
        /// Gets the date and time when the print job was sent by the application the database.
        /// </summary>
        /// <remarks>Time is reported in the local time zone.
        /// </remarks>
        /// <value>At the moment the message was posted to system database.</value>
        public DateTimeOffset Time
        {
            get { return _btPrintJob.Time; }
        }

        /// <summary>
        /// Gets the count of labels that the application printed in the print job.
        /// </summary>
        /// <value>The expected total number of labels for the print job.</value>
        public int TotalLabels
        {
            get { return _btPrintJob.TotalLabels; }
        }

        /// <summary>
        /// Gets the number of pages the application expected to print for this print job.
        /// </summary>
        /// <value>Number of print job expected to be printed.</value>
        public int TotalPages
        {
            get { return _btPrintJob.TotalPages; }
        }

        /// <summary>
        /// Gets the name of the user who sent the print job.
        /// </summary>
        /// <value>The name of the user that requested the print job.</value>
        public string UserName
        {
            get { return _btPrintJob.UserName; }
        }

        /// <summary>
        /// Gets a number indicating the number of label cells on a printed sheet.
        /// </summary>
        /// <value>The number of rows of labels on the printed sheet.</value>
        /// <remarks>
        /// The rows and columns values are primarily of interest for serialized copies of a
        /// label. Serialized reprints are to be reported to the database using the same
        /// row and column value as the original. A print job for a sheet of labels
        /// printed on a sheet fed printer will be three or greater. Labels with
        /// fixed length such as typically found on tag printers will have a row value of 1.
        /// </remarks>
        public int LabelRows
        {
            get { return _btPrintJob.LabelRows; }
        }

        /// <summary>
        /// Gets the number of label columns on a printed sheet.
        /// </summary>
        /// <value>Number of label columns on a printed sheet columns</value>
        public int LabelColumns
        {
            get { return _btPrintJob.LabelColumns; }
        }

        /// <summary>
        ///  Gets the printed labels width in full pixels at 300 dpi.
        /// </summary>
        /// <value>Label width in full pixels.</value>
        public int LabelWidth
        {
            get { return _btPrintJob.LabelWidth; }
        }

        /// <summary>
        /// Gets the printed labels height in full pixels at 300 dpi.
        /// </summary>
        /// <value>Label height in full pixels.</value>
        public int LabelHeight
        {
            get { return _btPrintJob.LabelHeight; }
        }

        /// <summary>
        /// Enumeration of direction in which labels are printed.
        /// </summary>
        public enum FlowDirection
        {
            /// <summary>
            /// Labels are printed in a consistent manner across consecutive lines.
            /// </summary>
            FlowHorizontally,
            /// <summary>
            /// Labels are printed in a consistent manner down consecutive columns
            /// </summary>
            FlowVertically,
            /// <summary>
            /// \Labels are printed right-to-left, left-to-right, etc. consecutive lines.
            /// </summary>
            FlowHorizontallyAlternating,
            /// <summary>
            /// Labels are printed down then up, down then up, etc. consecutive columns.
            /// </summary>
            FlowVerticallyAlternating
        }

        /// <summary>
        /// Gets the direction in which the labels are printed.
        /// </summary>
        public FlowDirection LabelFlow
        {
            get
            {
                // Stored 1 to 3 map to the later directions; 0 and any unrecognised value read as
                // FlowHorizontally.
                switch (_btPrintJob.LabelFlow)
                {
                    case 1: return FlowDirection.FlowVertically;
                    case 2: return FlowDirection.FlowHorizontallyAlternating;
                    case 3: return FlowDirection.FlowVerticallyAlternating;
                    default: return FlowDirection.FlowHorizontally;
                }
            }
        }

        /// <summary>
        /// Enumeration of corner where the first label begins.
        /// </summary>
        public enum StartingCorner
        {
            /// <summary>
            /// Values match the numbers stored in the database, which the switch in
            /// LabelStartCorner relies on.
            /// </summary>
            TopLeft = 0,
            TopRight = 1,
            BottomLeft = 2,
            BottomRight = 3
        }

        /// <summary>
        /// Gets the corner where the first label begins.
        /// </summary>
        public StartingCorner LabelStartCorner
        {
            get
            {
                // 0 and any value outside 1 to 3 read as TopLeft.
                switch (_btPrintJob.LabelStartCorner)
                {
                    case 1: return StartingCorner.TopRight;
                    case 2: return StartingCorner.BottomLeft;
                    case 3: return StartingCorner.BottomRight;
                    default: return StartingCorner.TopLeft;
                }
            }
        }
    }
}
