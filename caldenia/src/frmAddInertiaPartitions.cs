/*
 * Fills a checklist with the inertia walls the data layer offers for the current project, lets the
 * user tick some or all of them, and passes the ticked ones to the data layer with the project id.
 * The owner's element page then reloads so the new elements show.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;

namespace caldenia
{
    /// <summary>
    /// Copies the project's non-internal inertia walls, with their layers, into its elements.
    /// </summary>
    public partial class frmAddInertiaPartitions : Form
    {
        private Dao dao = new Dao();

        public frmAddInertiaPartitions()
        {
            InitializeComponent();
        }

        private void frmAddInertiaPartitions_Load(object sender, EventArgs e)
        {
            lstWalls.Items.Clear();
            foreach (elementGroupNodeDto w in dao.loadJedarsInertiaToImport(GlobalVar.projectId))
                lstWalls.Items.Add(w);
            if (lstWalls.Items.Count == 0)
            {
                MessageBox.Show("جداری برای وارد کردن وجود ندارد.", "اطلاعات!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                // Closing is posted with BeginInvoke because the form is still inside its Load
                // event, so it closes once loading has finished.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lstWalls.Items.Count; i++)
                lstWalls.SetItemChecked(i, chkAll.Checked);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // new ArrayList copies the ticked rows into a list of its own; when nothing is ticked,
            // an empty list is passed on.
            dao.transferInertiaToSeptums(new ArrayList(lstWalls.CheckedItems), GlobalVar.projectId);
            // The element page is taken as the sixth control of the main form's panel2, so this
            // cast depends on that control order.
            if (Owner is MainForm)
                ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).reloadElements();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
