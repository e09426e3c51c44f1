using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> and its <see cref="BarTenderPrintJob"/> against the label's content.
    /// </summary>
    public class LabelContentFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Creates a new instance of a <see cref="LabelContentFilter"/>.
        /// </summary>
        /// <param name="labelContent">The string containing the label content.
        /// Any SQL pattern matching wildcard characters are allowed.</param>
        public LabelContentFilter(string labelContent)
        {
            // The wrapped filter is created once; LabelContent and the escape character read and
            // write through it, so later changes affect any expression that already holds it.
            Filter = new Filter_LabelContent(labelContent);
        }

        /// <summary>
        /// Gets or sets the label content to match.
        /// </summary>
        /// <value>The string containing the label content.
        /// Any SQL pattern matching wildcard characters are allowed.</value>
        public string LabelContent
        {
            // Reads and writes go straight to the wrapped filter's Value, with no copy kept here.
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
        /// target of the label content.
        /// </remarks>
        public char PatternMatchEscapeCharacter
        {
            get { return Filter.Escape; }
            set { Filter.Escape = value; }
        }
    }
}
