using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Seagull.PANTONE.ColorStructures;

namespace Seagull.PANTONE.ColorUtility
{
    /// <summary>
    /// Gives the colour books, read once from the data file embedded in the assembly (PANTONEColorBooks.txt).
    /// </summary>
    public static class PANTONEColorUtility
    {
        private const string _colorBooksResourceName = "Seagull.PANTONE.PANTONEColorBooks.txt";

        private static readonly Lazy<List<PANTONEColorBook>> _colorBooks = new Lazy<List<PANTONEColorBook>>(LoadColorBooks);

        /// <summary>
        /// The books to offer, in the data file's order; never empty.
        /// </summary>
        public static List<PANTONEColorBook> GetPANTONEColorBookListToBeDisplayed()
        {
            return new List<PANTONEColorBook>(_colorBooks.Value);
        }

        /// <summary>
        /// A line "[library|filter]" starts a book; each line after it is "name|friendly name|RRGGBB".
        /// Empty lines and lines starting with # are skipped.
        /// </summary>
        private static List<PANTONEColorBook> LoadColorBooks()
        {
            var colorBooks = new List<PANTONEColorBook>();
            using (var reader = new StreamReader(typeof(PANTONEColorUtility).Assembly.GetManifestResourceStream(_colorBooksResourceName)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#"))
                    {
                        continue;
                    }

                    if (line.StartsWith("["))
                    {
                        string[] book = line.Trim('[', ']').Split('|');
                        colorBooks.Add(new PANTONEColorBook(book[0], book[1], new List<PANTONEColorData>()));
                        continue;
                    }

                    string[] color = line.Split('|');
                    PANTONEColorBook colorBook = colorBooks[colorBooks.Count - 1];
                    colorBook.PANTONEColorDataList.Add(new PANTONEColorData(colorBook.ColorLibraryName, color[0], color[1],
                        uint.Parse(color[2], NumberStyles.HexNumber, CultureInfo.InvariantCulture)));
                }
            }

            if (colorBooks.Count == 0)
            {
                throw new InvalidDataException(_colorBooksResourceName + " holds no colour book.");
            }

            return colorBooks;
        }
    }
}
