using System.Windows.Controls;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для LoadDocument.xaml
    /// </summary>
    public partial class LoadDocument : UserControl
    {
        public LoadDocument()
        {
            InitializeComponent();
        }
    }
}
