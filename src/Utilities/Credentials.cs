/*
 * Keeps one remembered login per Windows user and assembly in isolated storage, as a two-line
 * file. The first line holds the username in plain text. The second holds the password, encrypted
 * with DPAPI for the current user and then Base64-encoded. SaveCredentials always overwrites the
 * file. LoadCredentials returns (null, null) when the file is missing.
 */
using System;
using System.IO.IsolatedStorage;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.Remoting.Messaging;
using System.Windows.Controls.Primitives;

namespace CorpPortal.Utilities
{
    internal class Credentials
    {
        public static void SaveCredentials(string username, string password)
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream("credentials.txt", FileMode.Create, store))
                {
                    using (StreamWriter writer = new StreamWriter(fileStream))
                    {
                        writer.WriteLine(username);
                        // An empty password is written as is. Saving ("", "") therefore leaves two
                        // empty lines, which LoadCredentials reads back as ("", "").
                        writer.WriteLine(ProtectPassword(password));
                    }
                }
            }
        }

        public static (string, string) LoadCredentials()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForAssembly())
            {
                if (store.FileExists("credentials.txt"))
                {
                    using (IsolatedStorageFileStream fileStream = new IsolatedStorageFileStream("credentials.txt", FileMode.Open, store))
                    {
                        using (StreamReader reader = new StreamReader(fileStream))
                        {
                            string username = reader.ReadLine();
                            // If the file has only one line, ReadLine returns null and the
                            // password comes back as null.
                            string password = UnprotectPassword(reader.ReadLine());
                            return (username, password);
                        }
                    }
                }
            }
            return (null, null);
        }

        private static string ProtectPassword(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // CurrentUser scope means only the same Windows user account can decrypt the value.
            // The null entropy argument means no extra secret is mixed in.
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        private static string UnprotectPassword(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            try
            {
                // Text that is not Base64, or that cannot be decrypted (for example, under another
                // user), is returned unchanged rather than throwing.
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return value;
            }
            catch (CryptographicException)
            {
                return value;
            }
        }
    }
}
