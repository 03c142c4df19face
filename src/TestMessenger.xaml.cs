using System.Windows.Controls;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для TestMessenger.xaml
    /// </summary>
    public partial class TestMessenger : UserControl
    {
        public TestMessenger()
        {
            InitializeComponent();
        }
    }
}
