/*
 * Backs the document upload form. SelectFile opens a file dialog and stores the chosen path in
 * TxtFilePath. AddCommand checks that both the path and the name are filled in, then passes them,
 * with the logged-in user's Profile.UserId, to DBconnection.LoadDocument. It depends on a login
 * having already filled Profile. The fields are not cleared after upload.
 */
using CorpPortal.ViewModel.Commands;
using Microsoft.Win32;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Windows;

namespace CorpPortal.ViewModels
{
    internal class DocumentLoaderViewModel : INotifyPropertyChanged
    { 
        private string documentname;
        private string txtFilePath;

        public string DocumentName
        {
            get => documentname;
            set
            {
                documentname = value;
                OnPropertyChanged("DocumentName");
            }
        }

        public string TxtFilePath
        {
            get => txtFilePath;
            set
            {
                txtFilePath = value;
                OnPropertyChanged("TxtFilePath");
            }
        }

        private void loadDocument()
        {

            // Rejects null or blank fields.
            if(string.IsNullOrWhiteSpace(TxtFilePath) || string.IsNullOrWhiteSpace(DocumentName))
            {
                MessageBox.Show($"Заполните все поля");
                return;
            }

            // The file path is passed as text, and the file is read by DBconnection, not here. The
            // current user is recorded as the author.
            DBconnection.LoadDocument(DocumentName, Profile.UserId, TxtFilePath);
            
        }
        private RelayCommand addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // The command is built lazily and cached, so each get returns the same
                // RelayCommand.
                return addCommand ?? (addCommand = new RelayCommand(obj =>
                {
                    loadDocument();
                }));
            }
        }
        private RelayCommand selectFile;
        public RelayCommand SelectFile
        {
            get
            {
                return selectFile ?? (selectFile = new RelayCommand(obj =>
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "Все файлы (*.*)|*.*";

                    // A cancelled dialog returns false or null, so the previously chosen path
                    // stays as it is.
                    if (openFileDialog.ShowDialog() == true)
                    {
                        TxtFilePath = openFileDialog.FileName;
                    }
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
