/*
 * Runs the login screen. The constructor fills in any remembered login from Credentials.
 * AddCommand checks the typed login through DBconnection.Auth. On success it fills Profile, saves
 * or clears the remembered pair, opens Home and calls CloseAction so the view can close itself.
 * CloseAction must be assigned by the view; if it stays null, the login window remains open beside
 * Home.
 */
using CorpPortal.Utilities;
using CorpPortal.ViewModel.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;

namespace CorpPortal.ViewModels
{
    internal class AuthViewModel : INotifyPropertyChanged
    {
        private string login;
        private string password;
        private Boolean rememberbox;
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
        public Boolean RememberBox
        {
            get => rememberbox;
            set
            {
                rememberbox = value;
                OnPropertyChanged("RememberBox");
            }
        }



        /// <summary>
        /// Holds the row returned by the last login attempt. An empty list means the login and
        /// password did not match.
        /// </summary>
        private List<string> userdata = new List<string>();

        public AuthViewModel()
        {
            // Загрузка сохраненных учетных данных при загрузке окна
            Window_Loaded();
        }

        public Action CloseAction { get; set; }
        
        private RelayCommand addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // The command is created on first read and cached, so every binding gets the same
                // instance.
                return addCommand ?? (addCommand = new RelayCommand(obj =>
                {

                    userdata = DBconnection.Auth(Login, Password);
                    if (userdata.Count() != 0)
                    {
                        // Profile must be filled before Home opens, because pages opened from Home
                        // read Profile.UserId.
                        ProfileInfo.LoadProfile(userdata);

                        if (RememberBox == true)
                        {
                            Credentials.SaveCredentials(Login, Password);
                        }
                        else
                        {
                            // Overwrites any stored pair with empty lines, so the next start
                            // leaves the fields blank.
                            Credentials.SaveCredentials("", "");
                        }

                        // Home is shown before the login window closes, so a window is always open
                        // at that moment.
                        Window home = new Home();
                        home.Show();
                        CloseAction?.Invoke(); // закрытие окна
                    }
                    else
                    {
                        MessageBox.Show("Неправильный логин или пароль!");
                    }
                }));
            }
        }
        // Код, выполняющийся при загрузке окна (MainWindow)
        private void Window_Loaded()
        {
            // Загрузка сохраненных учетных данных
            var (username, password) = Credentials.LoadCredentials();
            // No credentials file, or the empty pair saved when remembering was off, leaves the box
            // unticked.
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                Login = username;
                Password = password;
                RememberBox = true;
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
