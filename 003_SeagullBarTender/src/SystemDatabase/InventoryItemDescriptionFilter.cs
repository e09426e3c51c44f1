using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> and its <see cref="BarTenderPrintJob"/> against an inventory item description.
    /// </summary>
    /// <remarks>
    /// The filter performs a case-independent match.
    /// </remarks>
    public class InventoryItemDescriptionFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Creates a new instance of a <see cref="InventoryItemDescriptionFilter"/>.
        /// </summary>
        /// <param name="description">An inventory item description to matched.
        /// Any SQL pattern matching wildcard characters are allowed.
        /// Use the <see cref="PatternMatchEscapeCharacter"/> wildcard escape character to escape wildcard characters that are part of the filter description.
        /// If not provided, the default escape character will be used.</param>
        public InventoryItemDescriptionFilter(string description)
        {
            // Per the class remarks the match ignores case; wildcards pass through unescaped.
            Filter = new Filter_InventoryItemDescription(description);
        }

        /// <summary>
        /// Gets or sets the inventory item description to match.
        /// </summary>
        /// <value>An inventory item description to match.
        /// Any SQL pattern matching wildcard characters are allowed.
        /// Use the <see cref="PatternMatchEscapeCharacter"/> wildcard escape character to escape wildcard characters that are part of the filter description.
        /// If not provided, the default escape character will be used.</value>
        public string Description
        {
            // Reads and writes the shared wrapped filter directly.
            get { return Filter.Value; }
            set { Filter.Value = value; }
        }

        /// <summary>
        /// Gets or sets the character to be used as the escape character when doing SQL pattern match.
        /// </summary>
        /// <value> The character to be used as the escape character when doing SQL pattern matching.
        /// If not provided, the default escape character will be used.</value>
        /// <remarks>
        /// The escape character is needed when a wildcard character is to be a legitimate character in
        /// target of the description.
        /// </remarks>
        public char PatternMatchEscapeCharacter
        {
            // Set this when the description itself contains a wildcard character that must match
            // literally.
            get { return Filter.Escape; }
            set { Filter.Escape = value; }
        }

    }
}
