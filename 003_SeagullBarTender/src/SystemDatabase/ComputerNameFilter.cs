using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> and its <see cref="BarTenderPrintJob"/> against the Computer Name.
    /// </summary>
    public class ComputerNameFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Creates a new instance of a <see cref="ComputerNameFilter"/>.
        /// </summary>
        /// <param name="computerName">Computer Name to match.
        /// Any SQL pattern matching wildcard characters are allowed.</param>
        public ComputerNameFilter(string computerName)
        {
            // Wildcards in the name are passed to the database match as given; escape them with
            // PatternMatchEscapeCharacter.
            Filter = new Filter_ComputerName(computerName);
        }

        /// <summary>
        /// Gets or sets the computer name to match.
        /// </summary>
        /// <value>The computer name to match.
        /// Any SQL pattern matching wildcard characters are allowed.</value>
        public string Name
        {
            // Reads and writes the shared wrapped filter, so changes reach expressions it has
            // already been added to.
            get { return Filter.Value; }
            set { Filter.Value = value; }
        }

        /// <summary>
        /// Gets or sets the character to be used as the escape character when doing SQL pattern match.
        /// </summary>
        /// <value>The character to be used as the escape character when doing SQL pattern matching.
        /// If not provided, the default escape character will be used.</value>
        /// <remarks>
        /// The escape character is needed when a wildcard character is to be a legitimate character in
        /// target of the computer name.
        /// </remarks>
        public char PatternMatchEscapeCharacter
        {
            get { return Filter.Escape; }
            set { Filter.Escape = value; }
        }

    }
}
