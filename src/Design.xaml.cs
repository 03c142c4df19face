using CorpPortal.Utilities;
using System;
using System.Windows;
using System.Windows.Controls;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для Design.xaml
    /// </summary>
    public partial class Design : UserControl
    {
        public Design()
        {
            InitializeComponent();
        }

        // Применяет и сохраняет оформление окна Home, в котором открыта страница
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ColorSaver.SaveColor(((ComboBoxItem)ThemeBox.SelectedItem).Content.ToString(), TitleColorBox.Text, ButtonColorBox.Text, (Home)Window.GetWindow(this));
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Ошибка: {ex.Message}");
            }
        }
    }
}
