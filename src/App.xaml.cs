using System.Windows;
using System.Windows.Threading;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для App.xaml
    /// </summary>
    public partial class App : Application
    {
        // Ошибки базы данных доходят сюда из вызывающих методов и показываются пользователю
        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show($"Ошибка: {e.Exception.GetBaseException().Message}");
            e.Handled = true;
        }
    }
}
