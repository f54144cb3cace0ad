using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Windows;

namespace ErrorReport
{
    /// <summary>
    /// AppWin
    /// </summary>
    public partial class AppWin : Window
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
            // Started without a report file, there is no report to show, so the window stays empty.
            if (args.Length < 2) {
                return;
            }
            MessageBox.Show(args[1]);
            using (StreamReader reader = File.OpenText(args[1])) {
                // Read the stream to a string.
                this.Report.Text = reader.ReadToEnd();
            }

        }

        /// <summary>
        /// Button_Send
        /// </summary>
        private void Button_Send(object sender, RoutedEventArgs e)
        {
            // Posts the comment and the report to the address that App.config names, then ends
            // with exit code 0 as Cancel does, once the server has taken them.
            String body = this.Comment.Text + Environment.NewLine + this.Report.Text;
            using (HttpClient client = new HttpClient()) {
                try {
                    client.PostAsync(ConfigurationManager.AppSettings["ReportUrl"], new StringContent(body)).Result.EnsureSuccessStatusCode();
                } catch (Exception ex) {
                    // The server could not be reached or refused the report: the window stays open,
                    // so the comment is not lost and Send can be tried again.
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            Environment.Exit(0);
        }

        /// <summary>
        /// Button_Cancel
        /// </summary>
        private void Button_Cancel(object sender, RoutedEventArgs e)
        {
            // Ends the whole process with exit code 0.
            Environment.Exit(0);
        }
    }
}
