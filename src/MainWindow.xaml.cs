/*
 * Login window that binds to an AuthViewModel. The view model gets Close as CloseAction so it can
 * shut the window itself.
 */
using CorpPortal.ViewModels;
using System.Windows;

namespace CorpPortal
{
    /// <summary>
    /// Окно входа
    /// </summary>
    public partial class MainWindow : Window
    {
        private AuthViewModel authViewModel = new AuthViewModel();

        public MainWindow()
        {
            InitializeComponent();
            DataContext = authViewModel;
            authViewModel.CloseAction = Close;
            // PasswordBox не поддерживает привязку, поэтому пароль передается вручную
            PasswordBox.Password = authViewModel.Password ?? "";
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Runs on every keystroke, so Password always matches the box.
            authViewModel.Password = PasswordBox.Password;
        }
    }
}
