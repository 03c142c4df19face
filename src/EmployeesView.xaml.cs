using System.Windows.Controls;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для EmployeesView.xaml
    /// </summary>
    public partial class EmployeesView : UserControl
    {
        /// <summary>
        /// Code-behind only; the XAML sets an EmployeesViewModel as DataContext, which loads
        /// employees on construction.
        /// </summary>
        public EmployeesView()
        {
            InitializeComponent();
        }
    }
}
