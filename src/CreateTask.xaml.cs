using System.Windows.Controls;

namespace CorpPortal
{
    /// <summary>
    /// Логика взаимодействия для CreateTask.xaml
    /// </summary>
    public partial class CreateTask : UserControl
    {
        public CreateTask()
        {
            InitializeComponent();
        }
    }
}
