using System;
using System.IO;
using System.Windows;

namespace ErrorReport
{
    /// <summary>
    /// AppWin
    /// </summary>
    public partial class AppWin : System.Windows.Window
    {
        /// <summary>
        /// AppWin
        /// </summary>
        public AppWin()
        {
            // Must run before Report is used, since it creates the named controls.
            InitializeComponent();
            // Element 0 is the program's own path, so the report file name is the first argument
            // after it.
            String[] args = Environment.GetCommandLineArgs();
            MessageBox.Show(args[1].ToString());
            using (StreamReader reader = File.OpenText(args[1])) {
                // Read the stream to a string.
                this.Report.Text = reader.ReadToEnd();
            }

        }

        /// <summary>
        /// Button_Send
        /// </summary>
        private void Button_Send(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Button_Cancel
        /// </summary>
        private void Button_Cancel(object sender, System.Windows.RoutedEventArgs e)
        {
            // Ends the whole process with exit code 0.
            Environment.Exit(0);
        }
    }
}
