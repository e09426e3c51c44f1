using System;
using System.Collections.Generic;
using System.IO;
using Seagull.ColorUtility;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// The colours the user picked lately, as the host keeps them: the file Seagull/RecentColors.txt in the
    /// user's application-data folder, one colour a line as six hex digits RRGGBB, the most recent first.
    /// </summary>
    internal static class RecentColors
    {
        /// <summary>
        /// The colours of the file, in its order; lines that are no colour are skipped, and a missing file
        /// gives none.
        /// </summary>
        public static List<ManagedColorData> GetColors()
        {
            var colors = new List<ManagedColorData>();
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Seagull", "RecentColors.txt");
            if (!File.Exists(path))
            {
                return colors;
            }

            foreach (var line in File.ReadAllLines(path))
            {
                if (ColorPickerUtility.ConvertHexStringToRGB(line.Trim(), out uint red, out uint green, out uint blue))
                {
                    colors.Add(ColorPickerUtility.CreateManagedColorDataFromRgb(red << 16 | green << 8 | blue));
                }
            }

            return colors;
        }
    }
}
