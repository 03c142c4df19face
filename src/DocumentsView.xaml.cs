using MahApps.Metro.Controls;
using System.Windows.Controls;
namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для DocumentsView.xaml
    /// </summary>
    public partial class DocumentsView : UserControl
    {
        /// <summary>
        /// Code-behind for the documents list; the view model is created by the XAML, not here.
        /// </summary>
        public DocumentsView()
        {
            InitializeComponent();
        }
    }
}
