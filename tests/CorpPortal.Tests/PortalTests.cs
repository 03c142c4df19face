/*
 * xUnit tests that call the portal's database methods and view models against a live MySQL
 * database. Each test writes through a DBconnection method, then builds a new view model and reads
 * the new row back. The tests never delete what they insert, so each one tags its row with a name
 * from Unique and finds it with Single. The remember-me test relies on Credentials keeping what
 * was saved until the AuthViewModel constructor runs.
 */
using CorpPortal.Utilities;
using CorpPortal.ViewModel;
using CorpPortal.ViewModels;
using MySqlConnector;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace CorpPortal.Tests
{
    /// <summary>
    /// The portal's features that run without WPF, against the corpportal database that .ci/run loads.
    /// </summary>
    public class PortalTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a new GUID, so "user" becomes "user" plus eight
        /// characters. Repeated runs against the same database then never collide on a Single
        /// lookup or a login.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void SignInGivesTheProfileFieldsAndRefusesAWrongPassword()
        {
            Assert.Equal(new[] { "1", "Администратор портала", "+7 000 000-00-00", "Администратор", "Администрация" },
                DBconnection.Auth("admin", "admin"));
            // A wrong password gives an empty array rather than an exception.
            Assert.Empty(DBconnection.Auth("admin", "wrong"));
        }

        [Fact]
        public void RememberBoxIsTickedOnlyByASavedPair()
        {
            // Saving an empty pair first clears whatever an earlier run stored, so the constructor
            // starts with nothing remembered.
            Credentials.SaveCredentials("", "");
            AuthViewModel empty = new AuthViewModel();
            Assert.False(empty.RememberBox);
            Assert.True(string.IsNullOrEmpty(empty.Login));

            Credentials.SaveCredentials("admin", "secret");
            AuthViewModel saved = new AuthViewModel();
            Assert.True(saved.RememberBox);
            Assert.Equal("admin", saved.Login);
            Assert.Equal("secret", saved.Password);
        }

        [Fact]
        public void CreatedTaskIsListedWithItsAuthorAndNotDone()
        {
            string name = Unique("Отчёт ");
            DBconnection.CreateTask(name, "31.12.2026", "Квартальный отчёт", "0", "1", "1");

            // Single fails if the generated name matches no row or more than one.
            var task = new TasksViewModel().Tasks.Single(t => t.TaskName == name);
            Assert.Equal("Администратор портала", task.Author);
            Assert.Equal("Не выполнено", task.Status);
            Assert.Equal("31.12.2026", task.DueDate);
        }

        [Fact]
        public void UploadedDocumentIsListedWithItsBytes()
        {
            string path = Path.GetTempFileName();
            // The zero and 255 bytes check that binary content comes back byte for byte.
            byte[] content = { 1, 2, 0, 255 };
            File.WriteAllBytes(path, content);
            string name = Unique("Договор ");
            DBconnection.LoadDocument(name, "1", path);

            var document = new DocumentsViewModel().Documents.Single(d => d.DocumentName == name);
            Assert.Equal("Администратор портала", document.Author);
            Assert.Equal(content, document.Doc);
        }

        [Fact]
        public void AddedEmployeeIsListedAndSignsInButItsLoginIsNotTakenTwice()
        {
            string login = Unique("user");
            DBconnection.AddEmployee(login, "pass", "Иванов " + login, "123", "3", "2");

            var employee = new EmployeesViewModel().Employees.Single(e => e.Name == "Иванов " + login);
            Assert.Equal("ИТ-отдел", employee.Department);
            Assert.Equal("Менеджер", employee.Position);
            Assert.Equal("Иванов " + login, DBconnection.Auth(login, "pass")[1]);
            // Reusing the login makes the database refuse the second insert, and the refusal
            // surfaces as a MySqlException.
            Assert.Throws<MySqlException>(() => DBconnection.AddEmployee(login, "other", "Петров", "456", "1", "1"));
        }

        [Fact]
        public void SentMessageIsListedWithItsAuthor()
        {
            string text = Unique("Привет ");
            DBconnection.SendMessage(text, "1");

            var message = new MessengerViewModel().Messages.Single(m => m.Text == text);
            Assert.Equal("Администратор портала", message.Author);
        }
    }
}
