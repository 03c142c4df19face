using System;
using System.IO;
using System.Windows;
using MahApps.Metro.Controls;
using System.Windows.Media;

namespace CorpPortal.Utilities
{
    internal class ColorSaver
    {
        // Файлы с локальными настройками
        private static string pathTheme = "LocalSettings/Theme.txt";
        private static string pathWTB = "LocalSettings/WindowTitleBrush.txt";
        private static string pathBC = "LocalSettings/ButtonColor.txt";

        /// <summary>
        /// Applies the new look to the window first, then saves it. A bad button hex string throws
        /// from ConvertHexToColor before any file is written. A failed write still leaves the
        /// colors applied for this session.
        /// </summary>
        public static void SaveColor(string colorTheme, string colorWTB, string colorButton, Home home)
        {
            // Установка цветов
            home.Style = (Style)Application.Current.Resources[colorTheme];
            home.WindowTitleBrush = (Brush)new BrushConverter().ConvertFromString(colorWTB);
            // The ButtonColor brush is replaced as an application-wide resource, so it reaches
            // every page, not only this window.
            Application.Current.Resources["ButtonColor"] = new SolidColorBrush(ColorConvert.ConvertHexToColor(colorButton));


            // Запись данныx в файлы
            try
            {
                // FileMode.Create overwrites each file. The relative paths resolve against the
                // working directory, and a missing LocalSettings folder throws into the catch
                // below. WriteLine adds a line break, which LoadCookie later trims.
                using (StreamWriter theme = new StreamWriter(new FileStream(pathTheme, FileMode.Create)))
                {
                    theme.WriteLine(colorTheme);
                }
                using (StreamWriter WTB = new StreamWriter(new FileStream(pathWTB, FileMode.Create)))
                {
                    WTB.WriteLine(colorWTB);
                }
                using (StreamWriter BC = new StreamWriter(new FileStream(pathBC, FileMode.Create)))
                {
                    BC.WriteLine(colorButton);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ошибка Cookie-файлов");
            }
        }
    }
}
