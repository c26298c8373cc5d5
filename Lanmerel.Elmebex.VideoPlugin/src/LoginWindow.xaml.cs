/*
 * Modal dialog that collects the video server address, port, user name, password, transport format
 * and authentication mode. Save and Test both run ValidateConnection. That method checks the
 * fields in turn, then builds a client from the typed values and calls Connect. Save closes the
 * dialog with a true result only when the connection succeeds, while Test only reports success and
 * leaves the dialog open. Callers read the public properties after ShowDialog returns true.
 */
using Elmebex.Models;
using System;
using System.Linq;
using System.Windows;

namespace Lanmerel.Elmebex.VideoPlugin
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : Window
    {
        /// <summary>
        /// Get server address
        /// </summary>
        public string Server
        {
            get { return txt_Server.Text; }
        }

        /// <summary>
        /// Get server port
        /// </summary>
        public int Port
        {
            // Falls back to 7001 when the box is empty. On the Save path ValidateConnection has
            // already rejected an empty port, so the fallback only applies when a caller reads the
            // property without saving first.
            get { return string.IsNullOrEmpty(txt_Port.Text) ? 7001 : int.Parse(txt_Port.Text); }
        }

        /// <summary>
        /// Get username
        /// </summary>
        public string Username
        {
            get { return txt_User.Text; }
        }

        /// <summary>
        /// Get password
        /// </summary>
        public string Password
        {
            get { return txt_Password.Password; }
        }


        /// <summary>
        /// Video and command transport options
        /// </summary>
        public string Transport
        {
            // Returns the text of the selected format item. The caller parses this text
            // case-insensitively into a Transports value, so each item's text must match an enum
            // name.
            get { return ((System.Windows.Controls.ComboBoxItem)cb_Format.SelectedItem).Content.ToString(); }
        }

        /// <summary>
        /// Use digest authentication instead of basic authentication
        /// </summary>
        public bool DigestAuthentication
        {
            // True when the basic-authentication box is unchecked, so digest authentication is
            // used unless the operator ticks the box.
            get { return (bool)!checkBasicAuth.IsChecked; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LoginWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validate the connection and close the dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveClick(object sender, RoutedEventArgs e)
        {
            if (ValidateConnection())
            {
                // Setting DialogResult closes the modal window and makes ShowDialog return true. A
                // failed check leaves the dialog open so the operator can correct the entries.
                DialogResult = true;
            }
        }

        /// <summary>
        /// Event is raised to cancel login window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelClick(object sender, RoutedEventArgs e)
        {
            // Closes the dialog so ShowDialog returns false. The caller then keeps whatever client
            // it already had.
            DialogResult = false;
        }

        /// <summary>
        /// Test connection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void testClick(object sender, RoutedEventArgs e)
        {
            // Runs the same field checks and live connection attempt as Save, but leaves the
            // dialog open either way.
            if (ValidateConnection())
            {
                MessageBox.Show("Successfully connected", "Success", MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Validate Connection
        /// </summary>
        /// <returns>true if successful</returns>
        bool ValidateConnection()
        {
            // Checks run in a fixed order and stop at the first failure, so the operator sees one
            // message at a time.
            if (string.IsNullOrEmpty(txt_Server.Text))
            {
                MessageBox.Show("Server name cannot be empty", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txt_User.Text))
            {
                MessageBox.Show("Username cannot be empty", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txt_Password.Password))
            {
                MessageBox.Show("Password cannot be empty", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txt_Port.Text))
            {
                MessageBox.Show("Port cannot be empty", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // Accepts only digit characters, so entries such as "-1", " 80" or "70a1" are rejected
            // before int.Parse is reached.
            if (!txt_Port.Text.All(char.IsDigit))
            {
                MessageBox.Show("Port must be an integer", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // This client exists only for the connection test and is not kept. The caller builds
            // its own client from the dialog's properties once the dialog closes.
            var client = new global::Elmebex.ElmebexClient(new UserCredentials
            {
                Url = txt_Server.Text,
                Username = txt_User.Text,
                Password = txt_Password.Password,
                Port = int.Parse(txt_Port.Text),
                DigestAuth = !(bool)checkBasicAuth.IsChecked,
            });

            // A false result from Connect and an exception both produce the same message and a
            // false return, so connection failures never escape the click handlers.
            try
            {
                if (client.Connect()) return true;
                MessageBox.Show(
                    "Unable to complete request on remote server. Please check that the user provided has sufficient access",
                    "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            catch (Exception)
            {
                MessageBox.Show(
                    "Unable to complete request on remote server. Please check that the user provided has sufficient access",
                    "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }
    }
}
