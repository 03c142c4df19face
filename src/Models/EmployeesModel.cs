/*
 * Holds one employee row as filled by DBconnection.EmployeeView: name, phone, role name shown as
 * Position, and department name. Every setter raises PropertyChanged with its property's name so
 * bound WPF views refresh, even when the new value equals the old one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CorpPortal.Models
{
    /// <summary>
    /// One employee row, with the role and department names.
    /// </summary>
    public class EmployeesModel : INotifyPropertyChanged
    {
        private string name;
        private string phone;
        private string position;
        private string department;
        public string Name
        {
            get => name;
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }
        public string Phone
        {
            get => phone;
            set
            {
                phone = value;
                OnPropertyChanged("Phone");
            }
        }
        public string Position
        {
            get => position;
            set
            {
                position = value;
                OnPropertyChanged("Position");
            }
        }
        public string Department
        {
            get => department;
            set
            {
                department = value;
                OnPropertyChanged("Department");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters pass names explicitly. CallerMemberName only fills in the caller's name when
        /// no argument is given. With no subscribers, nothing is raised.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string prop = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }
    }
}
