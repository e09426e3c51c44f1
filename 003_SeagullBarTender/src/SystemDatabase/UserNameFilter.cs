using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> and its <see cref="BarTenderPrintJob"/> against the label print job user name.
    /// </summary>
    public class UserNameFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Creates a new instance of a <see cref="UserNameFilter"/>.
        /// </summary>
        /// <param name="userName">The print job user name to match.
        /// Any SQL pattern matching wildcard characters are allowed.</param>
        public UserNameFilter(string userName)
        {
            // The wrapped filter holds the name and escape character; the properties below read
            // and write it directly.
            Filter = new Filter_UserName(userName);
        }

        /// <summary>
        /// Gets or sets the Name to match.
        /// </summary>
        /// <value>The Name to match.
        /// Any SQL pattern matching wildcard characters are allowed.</value>
        public string Name
        {
            // Changing Name after the filter was added to an expression changes that expression
            // too, since the same object is shared.
            get { return Filter.Value; }
            set { Filter.Value = value; }
        }

        /// <summary>
        /// Gets or sets the character to be used as the escape character when doing SQL pattern match.
        /// </summary>
        /// <value>The character to be used as the escape character when doing pattern matching.
        /// If not provided, the default escape character will be used.</value>
        /// <remarks>
        /// The escape character is needed when a wildcard character is to be a legitimate character in
        /// the target of the match.
        /// </remarks>
        public char PatternMatchEscapeCharacter
        {
            get { return Filter.Escape; }
            set { Filter.Escape = value; }
        }
    }
}
