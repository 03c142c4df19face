using System.Windows.Controls;

namespace CorpPortal
{
    /// <summary>
    /// Страница профиля; статические поля заполняет ProfileInfo при входе.
    /// </summary>
    public partial class Profile : UserControl
    {
        public static string UserId;
        public static string UserName;
        public static string UserPhone;
        public static string UserMail;
        public static string UserPosition;
        public static string UserDepartment;

        public Profile()
        {
            InitializeComponent();
        }
    }
}
