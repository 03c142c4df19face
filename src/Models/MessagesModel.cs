/*
 * Holds one message row as filled by DBconnection.MessageView. Time is already formatted text, not
 * a date. Each setter raises PropertyChanged with its property's name so bound views update.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CorpPortal.Models
{
    /// <summary>
    /// One messenger message: author's full name, time sent and text.
    /// </summary>
    public class MessagesModel : INotifyPropertyChanged
    {
        private string author;
        private string time;
        private string text;
        public string Author
        {
            get => author;
            set
            {
                author = value;
                OnPropertyChanged("Author");
            }
        }
        public string Time
        {
            get => time;
            set
            {
                time = value;
                OnPropertyChanged("Time");
            }
        }
        public string Text
        {
            get => text;
            set
            {
                text = value;
                OnPropertyChanged("Text");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips raising when nothing is subscribed. A call without an argument uses the calling
        /// member's name.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string prop = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }
    }
}
