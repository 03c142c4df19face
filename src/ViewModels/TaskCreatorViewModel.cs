/*
 * Backs the task creation form. The name, due date and description are bound text; User_ID is an
 * int. AddCommand rejects empty text and then calls DBconnection.CreateTask. It sends status "0",
 * the assignee as User_ID + 1, and the logged-in Profile.UserId as author. The fields stay filled
 * afterwards.
 */
using CorpPortal.ViewModel.Commands;
using System.ComponentModel;
using System.Runtime.Remoting.Messaging;
using System.Windows;

namespace CorpPortal.ViewModels
{
    internal class TaskCreatorViewModel : INotifyPropertyChanged
    {
        private string taskname;
        private string duedate;
        private string description;
        private int user_id;
        public string TaskName
        {
            get => taskname;
            set
            {
                taskname = value;
                OnPropertyChanged("TaskName");
            }
        }
        public string DueDate
        {
            get => duedate;
            set
            {
                duedate = value;
                OnPropertyChanged("DueDate");
            }
        }
        public string Description
        {
            get => description;
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }
        public int User_ID
        {
            get => user_id;
            set
            {
                user_id = value;
                OnPropertyChanged("User_ID");
            }
        }

        private void createTask()
        {

            // Blocks null or blank fields; the date text is passed on without parsing.
            if (string.IsNullOrWhiteSpace(TaskName) || string.IsNullOrWhiteSpace(DueDate) || string.IsNullOrWhiteSpace(Description))
            {
                MessageBox.Show($"Заполните все поля");
                return;
            }
            // A new task always starts with status "0". TasksModel shows any status other than
            // "True" as "Не выполнено". User_ID 0 is sent as assignee "1". Profile.UserId must
            // already be set by a login.
            DBconnection.CreateTask(TaskName, DueDate, Description, "0", (User_ID + 1).ToString(), Profile.UserId);

        }
        private RelayCommand addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // The lazily built command is kept in a field and reused on every get.
                return addCommand ?? (addCommand = new RelayCommand(obj =>
                {
                    createTask();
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
