/*
 * Backs the form for adding an employee. Four text fields and two integer selections are bound and
 * raise PropertyChanged on each set. AddCommand checks the text fields, then hands every value to
 * DBconnection.AddEmployee as strings. The fields are not reset after a save, and no success
 * message is shown here. The password is passed as typed.
 */
using CorpPortal.Models;
using CorpPortal.ViewModel.Commands;
using System.ComponentModel;
using System.Windows;

namespace CorpPortal.ViewModels
{
    internal class EmployeesCreatorViewModel : INotifyPropertyChanged
    {
        private string login;
        private string password;
        private string full_name;
        private string phone;
        /// <summary>
        /// The two ints start at 0, so an untouched selection still sends "1".
        /// </summary>
        private int department_id;
        private int role_id;
        public string Login
        {
            get => login;
            set
            {
                login = value;
                OnPropertyChanged("Login");
            }
        }
        public string Password
        {
            get => password;
            set
            {
                password = value;
                OnPropertyChanged("Password");
            }
        }
        public string Full_name
        {
            get => full_name;
            set
            {
                full_name = value;
                OnPropertyChanged("Full_name");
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
        public int Department_ID
        {
            get => department_id;
            set
            {
                department_id = value;
                OnPropertyChanged("Department_ID");
            }
        }
        public int Role_ID
        {
            get => role_id;
            set
            {
                role_id = value;
                OnPropertyChanged("Role_ID");
            }
        }
        private void createEmployee()
        {

            // Null and blank text count as empty; the numeric fields are never checked.
            if (string.IsNullOrWhiteSpace(Login) || string.IsNullOrWhiteSpace(Password) || string.IsNullOrWhiteSpace(Full_name) || string.IsNullOrWhiteSpace(Phone))
            {
                MessageBox.Show($"Заполните все поля");
                return;
            }
            // Each id is shifted up by one before sending. For example, Department_ID 0 becomes
            // "1", and Role_ID 2 becomes "3".
            DBconnection.AddEmployee(Login, Password, Full_name, Phone, (Department_ID+1).ToString(), (Role_ID+1).ToString());

        }
        private RelayCommand addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // The command is cached on first access, so repeated reads return one instance.
                return addCommand ?? (addCommand = new RelayCommand(obj =>
                {
                    createEmployee();
                }));
            }
        }


        // Реализация интерфейса INotifyPropertyChanged для автоматического обновления UI при изменении свойств
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
