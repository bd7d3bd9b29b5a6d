/*
 * Shows report HTML in an embedded browser with a print button. On Load, text is saved to
 * report.htm in the startup folder and that file is opened.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace caldenia
{
    public partial class browser : Form
    {
        // HTML to show; written to report.htm on Load
        public string text;

        public browser()
        {
            InitializeComponent();
            // Help comes from a .chm file beside the program.
            helpProvider1.HelpNamespace = Path.Combine(Application.StartupPath, "caldenia_help.chm");
            helpProvider1.SetShowHelp(this, true);
        }

        private void browser_Load(object sender, EventArgs e)
        {
            // Beside the program, so the report's relative picture paths resolve.
            string path = Path.Combine(Application.StartupPath, "report.htm");
            // A null text writes an empty file, and each Load overwrites the previous report.
            File.WriteAllText(path, text ?? "", Encoding.UTF8);
            webBrowser1.Navigate(path);
        }

        private void printTool_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void exitTool_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
