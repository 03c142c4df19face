/*
 * Loads every employee once, in the constructor, through DBconnection.EmployeeView. The list is
 * never reloaded, and List raises no collection events, so later database changes are not shown.
 * SelectedEmployee raises PropertyChanged so a bound details view can follow the selection.
 */
using CorpPortal.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace CorpPortal.ViewModel
{
    public class EmployeesViewModel : INotifyPropertyChanged
    {
        public List<EmployeesModel> Employees { get; set; }

        private EmployeesModel selectedEmployee;
        public EmployeesModel SelectedEmployee
        {
            get { return selectedEmployee; }
            set
            {
                selectedEmployee = value;
                OnPropertyChanged("SelectedEmployee");
            }
        }


        public EmployeesViewModel()
        {
            Employees = DBconnection.EmployeeView();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string prop = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }
    }
}
