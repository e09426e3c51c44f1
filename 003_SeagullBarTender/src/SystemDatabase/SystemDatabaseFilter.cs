namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Filters objects stored in a <see cref="SystemDatabase"/>.
    /// </summary>
    public class SystemDatabaseFilter
    {
        /// <summary>
        /// Stays null until a derived constructor sets Filter; the protected constructor keeps
        /// every public instance a derived one.
        /// </summary>
        private Seagull.BtSystem.Client.Reader.Filters.SystemDatabaseFilter _filter;

        /// <summary>
        /// Provides a constructor for derived classes, preventing direct construction of this class.
        /// </summary>
        protected SystemDatabaseFilter()
        {
        }

        /// <summary>
        /// Internal, so callers outside this assembly can only choose a filter through the derived
        /// types.
        /// </summary>
        internal Seagull.BtSystem.Client.Reader.Filters.SystemDatabaseFilter Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }
    }
}
