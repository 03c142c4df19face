using Microsoft.Win32;
using System;
using System.IO;
using System.Windows;

namespace CorpPortal.Utilities
{
    internal class SaveDocument
    {
        /// <summary>
        /// Asks where to save and writes the given bytes there; nothing happens if the dialog is
        /// cancelled.
        /// </summary>
        public static void SaveFile(string fileName, byte[] fileData)
        {
            // Создайте экземпляр класса SaveFileDialog.
            SaveFileDialog saveDialog = new SaveFileDialog();
            
            // Установите свойства для диалога сохранения файла.
            saveDialog.FileName = fileName; // Установите имя файла по умолчанию.
            // GetExtension keeps the dot, for example ".pdf" for "report.pdf".
            saveDialog.DefaultExt = Path.GetExtension(fileName); // Установите расширение файла по умолчанию на основе расширения загружаемого файла.
            saveDialog.Filter = "All files (*.*)|*.*"; // Установите фильтр файлов для всех файлов.

            // Отобразите диалог сохранения файла.
            bool? result = saveDialog.ShowDialog();

            // Проверьте результат.
            if (result == true)
            {
                try
                {
                    // Получите путь к выбранному файлу.
                    string filePath = saveDialog.FileName;

                    // Запишите содержимое файла.
                    File.WriteAllBytes(filePath, fileData);

                    MessageBox.Show("Вы скачали документ");
                }
                catch (Exception ex)
                {
                    // Обработайте ошибку сохранения файла.
                    MessageBox.Show($"Ошибка: {ex.Message}");
                }
            }
        }
    }
}
