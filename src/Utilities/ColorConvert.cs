using System;
using System.Linq;
using System.Windows.Media;

namespace CorpPortal.Utilities
{
    internal class ColorConvert
    {
        /// <summary>
        /// Accepts RRGGBB or AARRGGBB, with or without '#'; e.g. "#80FF0000" gives alpha 128 and
        /// red 255.
        /// </summary>
        public static Color ConvertHexToColor(string hex)
        {
            // Remove '#' symbol if present
            hex = hex.Replace("#", "");

            // Validate the length of the hex code
            if (hex.Length != 6 && hex.Length != 8)
                throw new ArgumentException("Hex color code must be 6 or 8 characters long.");

            // Parse alpha value if present
            byte alpha = 255;
            if (hex.Length == 8)
            {
                alpha = Convert.ToByte(hex.Substring(0, 2), 16);
                hex = hex.Substring(2); // Remove alpha value from hex code
            }

            // Parse RGB values
            byte red = Convert.ToByte(hex.Substring(0, 2), 16);
            byte green = Convert.ToByte(hex.Substring(2, 2), 16);
            byte blue = Convert.ToByte(hex.Substring(4, 2), 16);

            // Create and return Color object
            return Color.FromArgb(alpha, red, green, blue);
        }
    }
}
