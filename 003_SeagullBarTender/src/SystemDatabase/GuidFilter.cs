using System;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a filter based on the globally unique identifier
    /// of an object stored in a <see cref="SystemDatabase"/>.
    /// </summary>
    public class GuidFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// A typed reference to the same object stored in Filter, kept so the Guid property can
        /// reach Filter_Guid members without a cast.
        /// </summary>
        private Seagull.BtSystem.Client.Reader.Filters.Filter_Guid _filter;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuidFilter"/> class.
        /// </summary>
        /// <param name="guid">The target globally unique identifier.</param>
        public GuidFilter(Guid guid)
        {
            _filter = new Seagull.BtSystem.Client.Reader.Filters.Filter_Guid(guid);

            // The base Filter must be set here, since the base constructor leaves it null and the
            // other members read through it.
            Filter = _filter;
        }

        /// <summary>
        /// Gets or sets the target globally unique identifier.
        /// </summary>
        public Guid Guid
        {
            get { return _filter.Guid; }
            // Writes straight to the wrapped filter, so a change applies to later queries that use
            // this instance.
            set { _filter.Guid = value; }
        }
    }
}
