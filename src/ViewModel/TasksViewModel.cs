/*
 * Fetches all tasks once, when constructed, from DBconnection.TaskView, and exposes them as a
 * plain List that is never refreshed. SelectedTask notifies on each set so bound controls can show
 * the chosen task.
 */
using CorpPortal.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace CorpPortal.ViewModel
{
    public class TasksViewModel : INotifyPropertyChanged
    {
        public List<TasksModel> Tasks { get; set; }

        private TasksModel selectedTask;
        public TasksModel SelectedTask
        {
            get { return selectedTask; }
            set
            {
                selectedTask = value;
                OnPropertyChanged("SelectedTask");
            }
        }

        public TasksViewModel()
        {
            Tasks = DBconnection.TaskView(); ;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string prop = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }
    }
}
