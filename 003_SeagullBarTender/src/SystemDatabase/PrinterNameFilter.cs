namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a filter based on the name of the printer stored
    /// in a <see cref="SystemDatabase"/>.
    /// </summary>
    public class PrinterNameFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrinterNameFilter"/> class.
        /// </summary>
        /// <param name="printerName">The name of the printer.</param>
        public PrinterNameFilter(string printerName)
        {
            // Every other member reads through Filter, so it is assigned before the constructor
            // returns.
            Filter = new Seagull.BtSystem.Client.Reader.Filters.Filter_PrinterName(printerName);
        }

        /// <summary>
        /// Gets or sets the name of the printer.
        /// </summary>
        public string PrinterName
        {
            // The name is held only in the wrapped filter, so reads always match what the query
            // will use.
            get { return Filter.Value; }
            set { Filter.Value = value; }
        }

        /// <summary>
        /// Gets or sets the character used to escape pattern matching metacharacters in a filter search string.
        /// The default is the backslash (\).
        /// </summary>
        public char PatternMatchEscapeCharacter
        {
            get { return Filter.Escape; }
            // The pattern syntax itself is decided by the wrapped filter; this property only
            // forwards the escape character.
            set { Filter.Escape = value; }
        }
    }
}
