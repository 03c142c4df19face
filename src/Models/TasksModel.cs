/*
 * Holds one bindable task row. Every field except Status is stored and returned as given. The id
 * is an int, and the due date is plain text that is never parsed. Each setter raises
 * PropertyChanged with its property's name. Status is stored as raw text and shown as a label.
 */
using System.ComponentModel;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;

namespace CorpPortal.Models
{
    public class TasksModel : INotifyPropertyChanged
    {
        private string status;
        private int taskid;
        private string taskname;
        private string duedate;
        private string author;
        private string description;
        public int TaskId
        {
            get => taskid;
            set
            {
                taskid = value;
                OnPropertyChanged("TaskId");
            }
        }
        public string TaskName
        {
            get => taskname;
            set
            {
                taskname = value;
                OnPropertyChanged("TaskName");
            }
        }
        public string Status
        {
            // Only the exact, case-sensitive text "True" reads as "Выполнено". Anything else,
            // including "true", "False" or null, reads as "Не выполнено", so the getter never
            // returns the stored text.
            get => status == "True" ? "Выполнено" : "Не выполнено";
            set
            {
                status = value;
                OnPropertyChanged("Status");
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
        public string Author
        {
            get => author;
            set
            {
                author = value;
                OnPropertyChanged("Author");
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

		
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string prop = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

    }
}
