namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a filter based on the name of the job stored
    /// in a <see cref="SystemDatabase"/>.
    /// </summary>
    public class JobNameFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobNameFilter"/> class.
        /// </summary>
        /// <param name="jobName">The name of the print job.</param>
        public JobNameFilter(string jobName)
        {
            // Every other member reads through Filter, so it is assigned before the constructor
            // returns.
            Filter = new Seagull.BtSystem.Client.Reader.Filters.Filter_JobName(jobName);
        }

        /// <summary>
        /// Gets or sets the name of the print job.
        /// </summary>
        public string JobName
        {
            // The name is held only in the wrapped filter; this wrapper keeps no copy of its own.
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
