using System;
using System.Windows.Forms;
using commonlayer;
using facade;

namespace caldenia
{
    public partial class finish : UserControl
    {
        public finish()
        {
            InitializeComponent();
        }

        private void finish_VisibleChanged(object sender, EventArgs e)
        {
            btnTajvizi.Visible = GlobalVar.isoWay == "تجویزی";
            // a hidden button is left out when the page is laid out
            btnTajvizi.Left = btnForm3.Left;
        }

        private void report_Click(object sender, EventArgs e)
        {
            string html = report(sender);
            if (!string.IsNullOrEmpty(html))
                new browser { text = html }.ShowDialog();
        }

        /// <summary>
        /// The HTML of the report behind a button ("" when there is none); Form 1 embeds the
        /// element pictures, so they are saved first.
        /// </summary>
        public string report(object button)
        {
            // the reports read the project from the database, so it holds what the pages show
            MainForm main = (MainForm)ParentForm;
            main.saveProject();
            FinishFacade f = new FinishFacade();
            if (button == btnCheckList)
                return f.checkListBtn_Click();
            if (button == btnForm1)
            {
                main.jedarPage.saveAllImages();
                return f.Form1Btn_Click();
            }
            if (button == btnForm2)
                return f.Form2Btn_Click();
            if (button == btnForm3)
                return f.form3Btn_Click();
            if (button == btnTajvizi)
                return f.tajviziCoeff();
            return f.Inertia_Click();
        }
    }
}
