using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> and its <see cref="BarTenderPrintJob"/> against the Computer Domain Name.
    /// </summary>
    public class ComputerDomainNameFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Creates a new instance of a <see cref="ComputerDomainNameFilter"/>.
        /// </summary>
        /// <param name="computerDomainName">Computer Domain Name to match.
        /// Any SQL pattern matching wildcard characters are allowed.</param>
        public ComputerDomainNameFilter(string computerDomainName)
        {
            // Wildcards in the domain name are passed to the database match as given.
            Filter = new Filter_ComputerDomainName(computerDomainName);
        }

        /// <summary>
        /// Gets or sets the computer domain name to match.
        /// </summary>
        /// <value>The computer domain name to match.
        /// Any SQL pattern matching wildcard characters are allowed.</value>
        public string Name
        {
            // Changes apply to the shared wrapped filter, including inside any expression already
            // holding it.
            get { return Filter.Value; }
            set { Filter.Value = value; }
        }

        /// <summary>
        /// Gets or sets the character to be used as the escape character when doing SQL pattern match.
        /// </summary>
        /// <value>The character to be used as the escape character when doing SQL pattern match. 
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
