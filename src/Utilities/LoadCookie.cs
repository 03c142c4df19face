/*
 * Reads the three settings files that ColorSaver writes and applies them to a window: the
 * ButtonColor resource, a Style taken from resources by key, and the title-bar brush. The values
 * are kept in static fields, so the last loaded strings stay in memory between calls.
 */
using MahApps.Metro.Controls;
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
namespace CorpPortal.Utilities
{
    internal class LoadCookie
    {
        // Файлы с локальными настройками
        private static string pathTheme = "LocalSettings/Theme.txt";
        private static string pathWTB = "LocalSettings/WindowTitleBrush.txt";
        private static string pathBC = "LocalSettings/ButtonColor.txt";

        // Переменные для хранения цветов
        private static string theme = "";
        private static string WTB = "";
        private static string colorButton = "";

        public static void loadCookie(MetroWindow home)
        {
            try
            {
                // If any read fails, the message is shown and the window keeps its default look.
                theme = File.ReadAllText(pathTheme);
                WTB = File.ReadAllText(pathWTB);
                colorButton = File.ReadAllText(pathBC);

            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ошибка Cookie-файлов");
                return;
            }

            // Trim strips the line break that ColorSaver's WriteLine added. Without it, "1E90FF"
            // plus CR LF would be 8 characters and fail to parse as ARGB. If the key is not found,
            // the cast yields a null Style.
            Application.Current.Resources["ButtonColor"] = new SolidColorBrush(ColorConvert.ConvertHexToColor(colorButton.Trim()));
            home.Style = (Style)Application.Current.Resources[theme.Trim()]; // Установка цвета темы
            home.WindowTitleBrush = (Brush)new BrushConverter().ConvertFromString(WTB);
        }
        
    }
}
