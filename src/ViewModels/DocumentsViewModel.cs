/*
 * Loads the full document list, file bytes included, once at construction. It offers one command
 * that saves a chosen document to disk through SaveDocument.SaveFile. The list is a plain List and
 * is never reloaded.
 */
using CorpPortal.Models;
using CorpPortal.Utilities;
using CorpPortal.ViewModel.Commands;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace CorpPortal.ViewModels
{
    public class DocumentsViewModel : INotifyPropertyChanged
    {
        public ICommand UploadDocumentCommand { get; set; }
        public List<DocumentsModel> Documents { get; set; }

        private DocumentsModel selectedItem;
        public DocumentsModel SelectedItem
        {
            get { return selectedItem; }
            set
            {
                selectedItem = value;
                 OnPropertyChanged("SelectedItem");

            }
        }
        public DocumentsViewModel()
        {
            Documents = DBconnection.DocumentView();

            // Создаем команду, которая будет вызывать метод для скачивания документа.
            UploadDocumentCommand = new RelayCommand(UploadDocument);
        }


        /// <summary>
        /// Despite its name, this writes the document to a local file. It acts only when the
        /// command parameter is a DocumentsModel; any other parameter, including null, does
        /// nothing. DocumentName becomes the suggested file name and supplies the default
        /// extension.
        /// </summary>
        private void UploadDocument(object parameter)
        {
            if (parameter is DocumentsModel document)
            {
                // Здесь вызываем метод для скачивания конкретного документа, передавая его содержимое.
                SaveDocument.SaveFile(document.DocumentName, document.Doc);
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged([CallerMemberName] string prop = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

    }
}
