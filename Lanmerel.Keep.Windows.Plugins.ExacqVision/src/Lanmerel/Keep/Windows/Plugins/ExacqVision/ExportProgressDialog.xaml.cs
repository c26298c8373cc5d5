using System.Windows;

namespace Lanmerel.Keep.Windows.Plugins.ExacqVision
{
    /// <summary>
    /// Shows an export's progress; the plug-in sets the bar's Maximum and Value and closes it.
    /// </summary>
    public partial class ExportProgressDialog : Window
    {
        public ExportProgressDialog()
        {
            InitializeComponent();
        }
    }
}
