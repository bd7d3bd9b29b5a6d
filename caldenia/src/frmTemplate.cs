/*
 * Lets the user pick a template from one of three groups and copy it, under a name and area of
 * their own, into the current project's elements. Choosing a group fills the list by calling
 * loadTemplatesWall with id 0 and the group index. Choosing a template calls the same query with
 * the template's ID and SeptumGroup to get its layers. OK checks the inputs, transfers the
 * template, and has the owner's element page reload.
 */
using System;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;

namespace caldenia
{
    /// <summary>
    /// Copies a ready-made element (templates table) with its layers into the project's elements.
    /// </summary>
    public partial class frmTemplate : Form
    {
        private Dao dao = new Dao();

        public frmTemplate()
        {
            InitializeComponent();
        }

        private void frmTemplate_Load(object sender, EventArgs e)
        {
            // Setting the index raises cmbGroup_SelectedIndexChanged, which fills the list when
            // the form opens.
            cmbGroup.SelectedIndex = 0;
        }

        private static void msg(string text)
        {
            MessageBox.Show(text, "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstTemplates.Items.Clear();
            // Cleared first so that nothing from the previous group stays on screen when the new
            // group has no templates.
            lblU.Text = lblR.Text = txtName.Text = "";
            gridLayers.Rows.Clear();
            foreach (templatesDto t in dao.loadTemplatesWall(0, cmbGroup.SelectedIndex))
                lstTemplates.Items.Add(t);
            // Selecting the first template raises lstTemplates_SelectedIndexChanged, which shows
            // its values and name.
            if (lstTemplates.Items.Count > 0) lstTemplates.SelectedIndex = 0;
        }

        // A template shows its U, R and layers and proposes its name.
        private void lstTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            templatesDto t = lstTemplates.SelectedItem as templatesDto;
            gridLayers.Rows.Clear();
            if (t == null) return;
            // U and R are shown rounded to three decimals; for example, 0.45678 shows as 0.457.
            lblU.Text = Math.Round(t.U, 3).ToString();
            lblR.Text = Math.Round(t.R, 3).ToString();
            foreach (templatesDto l in dao.loadTemplatesWall(t.ID, t.SeptumGroup))
                gridLayers.Rows.Add(l.Name, l.Thickness);
            txtName.Text = t.Name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            templatesDto t = lstTemplates.SelectedItem as templatesDto;
            string area = txtArea.Text;
            // The checks run in order (template and name, then a name not yet in the project, then
            // a numeric area), and only the first one that fails is reported.
            if (t == null || txtName.Text == "")
                msg("جدار و نام آن را وارد کنید.");
            else if (dao.checkForTempName(txtName.Text, GlobalVar.projectId))
                msg("نام جدار تکراری است.");
            else if (!jedarDefine.isNumber(area))
                msg("مساحت را به درستی وارد کنید.");
            else
            {
                dao.transferTemplate(t.ID, GlobalVar.projectId, txtName.Text, area);
                if (Owner is MainForm)
                    ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).reloadElements();
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
