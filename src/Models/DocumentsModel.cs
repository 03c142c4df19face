/*
 * Holds one bindable document row: its name, creation date and author as text, plus the file
 * contents as raw bytes. Each setter stores the value and raises PropertyChanged with a fixed
 * property name, so bindings refresh on every assignment, even when the value is unchanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CorpPortal.Models
{
    public class DocumentsModel : INotifyPropertyChanged
    {
        private string documentname;
        private string creationdate;
        private string author;
        /// <summary>
        /// The whole file is kept in memory. DocumentsViewModel passes these bytes to
        /// SaveDocument.SaveFile unchanged.
        /// </summary>
        private byte[] doc;
        public string DocumentName
        {
            get => documentname;
            set
            {
                documentname = value;
                OnPropertyChanged("DocumentName");
            }
        }
        public string CreationDate
        {
            get => creationdate;
            set
            {
                creationdate = value;
                OnPropertyChanged("CreationDate");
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

        public byte[] Doc
        {
            get => doc;
            set
            {
                doc = value;
                OnPropertyChanged("Doc");
            }
        }
        
		
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters pass explicit names, so the CallerMemberName default is not used. Each name
        /// must match its property exactly for the binding to update.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string prop = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

    }
}
