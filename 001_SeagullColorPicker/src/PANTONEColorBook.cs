using System.Collections.Generic;

namespace Seagull.PANTONE.ColorStructures
{
    /// <summary>
    /// A colour book: its library name, the filter (paper) it is printed for, and its colours.
    /// </summary>
    public class PANTONEColorBook
    {
        /// <summary>
        /// A null list gives a book with no colours.
        /// </summary>
        public PANTONEColorBook(string colorLibraryName, string filterName, List<PANTONEColorData> colors)
        {
            ColorLibraryName = colorLibraryName;
            FilterName = filterName;
            PANTONEColorDataList = colors ?? new List<PANTONEColorData>();
        }

        public string ColorLibraryName { get; }

        public string FilterName { get; }

        public List<PANTONEColorData> PANTONEColorDataList { get; }
    }
}
