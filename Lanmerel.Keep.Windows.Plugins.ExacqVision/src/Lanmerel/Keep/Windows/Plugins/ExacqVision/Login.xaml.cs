using System.Windows;

namespace Lanmerel.Keep.Windows.Plugins.ExacqVision
{
    /// <summary>
    /// Modal dialog for an exacqVision server's address and login; callers read the properties
    /// after ShowDialog returns true.
    /// </summary>
    public partial class Login : Window
    {
        public string ServerAddress
        {
            get { return txt_Server.Text; }
        }

        public string Username
        {
            get { return txt_User.Text; }
        }

        public string Password
        {
            get { return txt_Password.Password; }
        }

        public Login()
        {
            InitializeComponent();
        }

        private void okClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void cancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
