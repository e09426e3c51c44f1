namespace Seagull.PANTONE.ColorStructures
{
    /// <summary>
    /// One colour of a colour book.
    /// </summary>
    public class PANTONEColorData
    {
        public PANTONEColorData(string colorLibraryName, string name, string friendlyName, uint rgb)
        {
            ColorLibraryName = colorLibraryName;
            Name = name;
            FriendlyName = friendlyName ?? string.Empty;
            RGB = rgb;
        }

        /// <summary>
        /// The book the colour belongs to.
        /// </summary>
        public string ColorLibraryName { get; }

        public string Name { get; }

        /// <summary>
        /// A descriptive name, "" when the colour has none.
        /// </summary>
        public string FriendlyName { get; }

        /// <summary>
        /// The colour as 0xRRGGBB.
        /// </summary>
        public uint RGB { get; }
    }
}
