namespace Seagull.BarTender.Print
{
    using System;
    using Seagull.License;
    using Seagull.Librarian.Core;

    /// <summary>
    /// Class used to process the PrinterEvent event
    /// </summary>
    public class PrinterEventArgs : EventArgs
    {
        /// <summary>Holds the comment of the printer</summary>
        private string m_comment;
        /// <summary>Holds the computer name of the printer</summary>
        private string m_computerName;
        /// <summary>Holds the driver version of the printer</summary>
        private string m_driverVersion;
        /// <summary>Holds the location of the printer</summary>
        private string m_location;
        /// <summary>Holds the event message</summary>
        private string m_message;
        /// <summary>Holds the model of the printer</summary>
        private string m_model;
        /// <summary>Holds the name of the printer</summary>
        private string m_name;
        /// <summary>Holds the port of the printer with the event</summary>
        private string m_port;
        /// <summary>Holds the status of the printer with the event</summary>
        private string m_status;
        /// <summary>Holds the status severity of the printer with the event</summary>
        private PrinterStatusSeverity m_statusSeverity;
        /// <summary>Holds the printer for the event</summary>
        private Printer m_printer;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eventInfo">Information regarding the printer event</param>
        /// <param name="printer">Holds the printer that triggered the event</param>
        public PrinterEventArgs(Maestro.Interface.PrinterEventInfo eventInfo, Printer printer)
        {
            // Every value is copied out of eventInfo here, once, so the args keep the state as it
            // was when the event was raised, and later changes to eventInfo do not show through.
            m_comment = eventInfo.PrinterComment;
            m_computerName = eventInfo.ComputerName;
            m_driverVersion = eventInfo.PrinterDriverVersion;
            m_location = eventInfo.PrinterLocation;
            m_message = eventInfo.Message;
            m_model = eventInfo.PrinterModel;
            m_name = eventInfo.PrinterName;
            m_port = eventInfo.PrinterPort;
            m_status = eventInfo.PrinterStatus;
            // Severity is taken as its own field next to the status text, so handlers can act on
            // the level without parsing the status string.
            m_statusSeverity = (PrinterStatusSeverity)eventInfo.PrinterStatusSeverity;
            // The printer argument is stored as passed, with no check, so whatever was given, null
            // included, is what the Printer property returns.
            m_printer = printer;
        }

        /// <summary>
        /// Gets the comment associated with the printer with the event
        /// </summary>
        public string Comment
        {
            // None of the properties has a setter, so one handler cannot change the values that
            // later handlers of the same event will read.
            get { return m_comment; }
        }

        /// <summary>
        /// Gets the computer name associated with the printer with the event
        /// </summary>
        public string ComputerName
        {
            get { return m_computerName; }
        }

        /// <summary>
        /// Gets the driver version associated with the printer with the event
        /// </summary>
        public string DriverVersion
        {
            get { return m_driverVersion; }
        }

        /// <summary>
        /// Gets the location associated with the printer with the event
        /// </summary>
        public string Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Gets the event message
        /// </summary>
        public string Message
        {
            // Message is the text of the event itself, while Status is the printer's state text;
            // the two come from separate fields of eventInfo.
            get { return m_message; }
        }
        
        /// <summary>
        /// Gets the model associated with the printer with the event
        /// </summary>
        public string Model
        {
            get { return m_model; }
        }
        /// <summary>
        /// Gets the name of the printer with the event
        /// </summary>
        public string Name
        {
            get { return m_name; }
        }

        /// <summary>
        /// Gets the port of the printer with the event
        /// </summary>
        public string Port
        {
            get { return m_port; }
        }

        /// <summary>
        /// Gets the status of the printer with the event
        /// </summary>
        public string Status
        {
            get { return m_status; }
        }

        /// <summary>
        /// Gets the status severity of the printer with the event
        /// </summary>
        public PrinterStatusSeverity StatusSeverity
        {
            get { return m_statusSeverity; }
        }

        /// <summary>
        /// Gets the Printer
        /// </summary>
        public Printer Printer
        {
            // This returns the object the caller passed, not a new one built from the copied name,
            // port or model fields.
            get { return m_printer; }
        }
    }
}
