/*
 * Serves as the main window: the constructor applies saved colors, then each menu handler puts a
 * new page into MainContent. Every click builds a fresh page object and replaces the old content,
 * so the previous page and anything typed into it are dropped. The window holds no state of its
 * own. Its look comes from LoadCookie at startup and from ColorSaver afterwards.
 */
using MahApps.Metro.Controls;
using System.Windows;
using CorpPortal.Utilities;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для Home.xaml
    /// </summary>
    public partial class Home : MetroWindow
    {
        public Home()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the saved Style and title brush overwrite
            // what the XAML set. If reading the settings fails, LoadCookie returns and the window
            // keeps its XAML look.
            LoadCookie.loadCookie(this);
        }

        // Методы для открытия страниц

        private void TasksMenuItem_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new TasksView();
        }
        private void DocumentsMenuItem_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new DocumentsView();
        }
        private void EmployeesMenuItem_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new EmployeesView();
        }
        private void Profile_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new Profile();
        }
        private void Messenger_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new TestMessenger();
        }
        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            // Only the Settings page is given this window. The other pages are built without one.
            MainContent.Content = new Settings(this);
        }
        private void Design_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new Design();
        }
        private void CreateTask_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new CreateTask();
        }
        private void DownloadDocument_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new LoadDocument();
        }
        private void AddEmployee_Click(object sender, RoutedEventArgs e)
        {
            MainContent.Content = new AddEmployee();
        }
    }
}
