/*
 * View model for the messenger. The constructor loads all messages, and SendCommand runs
 * sendMessage, which rejects blank text, inserts the message under Profile.UserId, clears the
 * input and reloads the whole list. Assigning a new list to Messages is what raises
 * PropertyChanged and refreshes the bound view.
 */
using CorpPortal.Models;
using CorpPortal.ViewModel.Commands;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace CorpPortal.ViewModels
{
    /// <summary>
    /// Messages from the database and a new message sent as the signed-in user.
    /// </summary>
    public class MessengerViewModel : INotifyPropertyChanged
    {
        private List<MessagesModel> messages;
        private string messageText;
        public List<MessagesModel> Messages
        {
            get => messages;
            set
            {
                messages = value;
                OnPropertyChanged("Messages");
            }
        }
        public string MessageText
        {
            get => messageText;
            set
            {
                messageText = value;
                OnPropertyChanged("MessageText");
            }
        }

        public MessengerViewModel()
        {
            // Queries the database during construction, so a database error is thrown out of the
            // constructor.
            Messages = DBconnection.MessageView();
        }

        private void sendMessage()
        {
            // Whitespace-only text counts as empty; nothing is sent and the typed text is kept.
            if (string.IsNullOrWhiteSpace(MessageText))
            {
                MessageBox.Show($"Заполните все поля");
                return;
            }
            // Profile.UserId must already hold the signed-in user's id. If the insert throws, the
            // text is not cleared and the list is not reloaded.
            DBconnection.SendMessage(MessageText, Profile.UserId);
            MessageText = "";
            Messages = DBconnection.MessageView();
        }
        private RelayCommand sendCommand;
        public RelayCommand SendCommand
        {
            get
            {
                // Created on first access and reused afterwards.
                return sendCommand ?? (sendCommand = new RelayCommand(obj =>
                {
                    sendMessage();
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
