/*
 * Runs every query the program makes against a MySQL database through MySqlConnector. Public
 * methods go through two private helpers: Execute for inserts and Read for selects. Each call
 * opens its own connection, builds a parameterized command with Command, and disposes the
 * connection before returning, so the static connection string is the only state calls share. Read
 * maps each result row to an object using the lambda the caller passes in.
 */
using CorpPortal.Models;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.IO;

namespace CorpPortal
{
    /// <summary>
    /// Все запросы к базе данных corpportal. Ошибки не перехватываются: их показывают вызывающие.
    /// </summary>
    public class DBconnection
    {
        /// <summary>
        /// Each call opens a new connection from this string rather than keeping one open.
        /// </summary>
        private static string connectionString = "Server=localhost;Database=corpportal;User ID=corpportal;Password=corpportal;CharSet=utf8mb4";

        private static MySqlCommand Command(MySqlConnection connection, string sql, params object[] values)
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        // Выполняет запрос без результата
        private static void Execute(string sql, params object[] values)
        {
            // The using block disposes the connection even if the command throws, and the
            // exception still reaches the caller.
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                Command(connection, sql, values).ExecuteNonQuery();
            }
        }

        // Читает все строки запроса, превращая каждую в объект
        private static List<T> Read<T>(string sql, Func<MySqlDataReader, T> row, params object[] values)
        {
            List<T> list = new List<T>();
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                // The whole result is copied into the list while the connection is open, so
                // callers never hold a live reader. No rows gives an empty list.
                using (MySqlDataReader reader = Command(connection, sql, values).ExecuteReader())
                {
                    while (reader.Read()) list.Add(row(reader));
                }
            }
            return list;
        }

        /// <summary>
        /// Id, full name, phone, position and department of the matching employee; empty when none.
        /// </summary>
        public static List<string> Auth(string login, string password)
        {
            // All five columns become strings so they fit one list. Inner joins mean an employee
            // whose role or department row is missing never matches.
            List<List<string>> rows = Read("SELECT e.id, e.full_name, e.phone, r.name, d.name FROM employees e " +
                "JOIN roles r ON r.id = e.role_id JOIN departments d ON d.id = e.department_id " +
                "WHERE e.login = @p0 AND e.password = @p1",
                r => new List<string> { r.GetInt32(0).ToString(), r.GetString(1), r.GetString(2), r.GetString(3), r.GetString(4) },
                login, password);
            // If several rows match, only the first is used. No match gives an empty list rather
            // than null, so callers check Count.
            return rows.Count != 0 ? rows[0] : new List<string>();
        }

        public static List<TasksModel> TaskView()
        {
            // The status column is read as a boolean and stored as the text "True" or "False".
            return Read("SELECT t.id, t.task_name, t.status, t.due_date, e.full_name, t.description FROM tasks t " +
                "JOIN employees e ON e.id = t.author_id ORDER BY t.id",
                r => new TasksModel
                {
                    TaskId = r.GetInt32(0),
                    TaskName = r.GetString(1),
                    Status = r.GetBoolean(2).ToString(),
                    DueDate = r.GetString(3),
                    Author = r.GetString(4),
                    Description = r.GetString(5)
                });
        }

        public static void CreateTask(string taskName, string dueDate, string description, string status, string userId, string authorId)
        {
            // Every value, status included, is bound as a string in the listed column order.
            Execute("INSERT INTO tasks (task_name, due_date, description, status, user_id, author_id) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                taskName, dueDate, description, status, userId, authorId);
        }

        public static List<DocumentsModel> DocumentView()
        {
            // The whole content column is loaded as a byte array for every document. The date is
            // shortened using the current culture's short date format.
            return Read("SELECT d.document_name, d.creation_date, e.full_name, d.content FROM documents d " +
                "JOIN employees e ON e.id = d.author_id ORDER BY d.id",
                r => new DocumentsModel
                {
                    DocumentName = r.GetString(0),
                    CreationDate = r.GetDateTime(1).ToShortDateString(),
                    Author = r.GetString(2),
                    Doc = (byte[])r.GetValue(3)
                });
        }

        public static void LoadDocument(string documentName, string userId, string filePath)
        {
            // The entire file is read into memory before the insert, so a missing file throws
            // before any row is written. The date comes from the server's CURDATE().
            Execute("INSERT INTO documents (document_name, creation_date, author_id, content) VALUES (@p0, CURDATE(), @p1, @p2)",
                documentName, userId, File.ReadAllBytes(filePath));
        }

        /// <summary>
        /// Ordered by id, so a list index + 1 is the employee's id.
        /// </summary>
        public static List<EmployeesModel> EmployeeView()
        {
            // No id column is selected. Inner joins leave out employees whose role or department
            // is missing.
            return Read("SELECT e.full_name, e.phone, r.name, d.name FROM employees e " +
                "JOIN roles r ON r.id = e.role_id JOIN departments d ON d.id = e.department_id ORDER BY e.id",
                r => new EmployeesModel
                {
                    Name = r.GetString(0),
                    Phone = r.GetString(1),
                    Position = r.GetString(2),
                    Department = r.GetString(3)
                });
        }

        public static void AddEmployee(string login, string password, string fullName, string phone, string departmentId, string roleId)
        {
            Execute("INSERT INTO employees (login, password, full_name, phone, department_id, role_id) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                login, password, fullName, phone, departmentId, roleId);
        }

        public static List<MessagesModel> MessageView()
        {
            // "g" formats the time as the current culture's short date plus short time.
            return Read("SELECT e.full_name, m.sent_at, m.text FROM messages m " +
                "JOIN employees e ON e.id = m.author_id ORDER BY m.id",
                r => new MessagesModel
                {
                    Author = r.GetString(0),
                    Time = r.GetDateTime(1).ToString("g"),
                    Text = r.GetString(2)
                });
        }

        public static void SendMessage(string text, string authorId)
        {
            // The send time comes from the server's NOW(), not the client clock.
            Execute("INSERT INTO messages (author_id, sent_at, text) VALUES (@p0, NOW(), @p1)", authorId, text);
        }
    }
}
