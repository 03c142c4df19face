using System.Windows;
using System.Windows.Controls;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для Settings.xaml
    /// </summary>
    public partial class Settings : UserControl
    {
        private Home home;

        public Settings(Home home)
        {
            InitializeComponent();
            this.home = home;
        }

        // Выход: снова открывается окно входа, главное окно закрывается
        private void SignOut_Click(object sender, RoutedEventArgs e)
        {
            new MainWindow().Show();
            home.Close();
        }
    }
}
