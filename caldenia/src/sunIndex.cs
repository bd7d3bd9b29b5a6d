/*
 * Edits the window light paths of the current project, each one a glass type, a direction, an
 * obstruction angle and an area, and turns them into the solar index. loadProject reads the stored
 * rows into the grid. Add and Delete change only the grid, and nothing reaches the database until
 * save replaces every stored row and recomputes the index. The column order (glass id, direction,
 * glass name, angle, area) is shared by loadProject, btnAdd_Click and save, which reads cells by
 * index. GlobalVar carries the project id, useful volume, continuity flag, index and solar-energy
 * choice.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;

namespace caldenia
{
    public partial class sunIndex : UserControl
    {
        public sunIndex()
        {
            InitializeComponent();
        }

        private void sunIndex_Load(object sender, EventArgs e)
        {
            fillGlass();
        }

        private void fillGlass()
        {
            // Both Load and loadProject call this, so the list fills once, whichever of them runs
            // first.
            if (cmbGlass.Items.Count == 0)
                cmbGlass.Items.AddRange(new Dao().fetchGlass().ToArray());
        }

        public void loadProject()
        {
            fillGlass();
            Dao dao = new Dao();
            Hashtable ht = dao.loadLightPath(GlobalVar.projectId);
            ArrayList ids = new ArrayList(ht.Keys);
            // Keys are sorted so rows appear in ascending id order, and Rows.Clear drops the
            // previous project's rows.
            ids.Sort();
            lightGrid.Rows.Clear();
            foreach (int id in ids)
            {
                windowsLifhtPathDto d = (windowsLifhtPathDto)ht[id];
                lightGrid.Rows.Add(d.Glass, d.Direction, dao.findGlass(d.Glass).Name, d.Angle, d.Area);
            }
            showIndex();
            chkSunEnergy.Checked = GlobalVar.haveSunEnergy;
        }

        private void showIndex()
        {
            // Rounded to four places, e.g. 0.123456 shows as 0.1235.
            lblSunIndex.Text = Math.Round(GlobalVar.sunInd, 4).ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            float angle, area;
            LightGlassDto glass = cmbGlass.SelectedItem as LightGlassDto;
            // Numbers parse with the invariant culture: 2.5 is accepted, while 2,5 fails because
            // NumberStyles.Float allows no group separator.
            if (cmbDirection.SelectedIndex < 0 || glass == null || !float.TryParse(txtAngle.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out angle)
                || !float.TryParse(txtArea.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out area))
            {
                MessageBox.Show("جهت، نوع شیشه، زاویه مانع و مساحت را وارد کنید.", "مبنا19");
                return;
            }
            // The direction is kept as the combo's display text, which save later passes to
            // dao.sigma.
            lightGrid.Rows.Add(glass.ID, cmbDirection.Text, glass.Name, angle, area);
            txtAngle.Text = txtArea.Text = "";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only the grid changes; the stored row is removed on the next save.
            if (lightGrid.CurrentRow != null)
                lightGrid.Rows.Remove(lightGrid.CurrentRow);
        }

        // no Dao method writes Projects.HasSolarEnergy: the choice lasts while the project is open
        private void chkSunEnergy_CheckedChanged(object sender, EventArgs e)
        {
            GlobalVar.haveSunEnergy = chkSunEnergy.Checked;
            if (GlobalVar.selectedPrj != null)
                GlobalVar.selectedPrj.HasSolarEnergy = chkSunEnergy.Checked;
        }

        /// <summary>
        /// Stores the rows and the solar index Is = sum(Area * Si * sigma) / useful volume.
        /// </summary>
        public bool save()
        {
            int pid = GlobalVar.projectId;
            // The continuity flag picks which of the two stability strings sigma receives.
            string stability = GlobalVar.isContinuous ? "مداوم" : "منقطع";
            Dao dao = new Dao();
            // All stored rows are deleted and each grid row re-inserted, so the grid is the whole
            // source of the saved data.
            dao.deleteLightPass(pid);
            double sum = 0;
            foreach (DataGridViewRow r in lightGrid.Rows)
            {
                int glass = Convert.ToInt32(r.Cells[0].Value);
                string dir = r.Cells[1].Value.ToString();
                float angle = Convert.ToSingle(r.Cells[3].Value), area = Convert.ToSingle(r.Cells[4].Value);
                dao.insertLightPath(pid.ToString(), dir, glass, angle.ToString(CultureInfo.InvariantCulture), area.ToString(CultureInfo.InvariantCulture));
                // Example: area 10, Si 0.8 and sigma 0.5 add 4; with a useful volume of 200 the
                // index is 0.02.
                sum += area * dao.findGlass(glass).Si * dao.sigma(dir, angle, stability);
            }
            // A zero useful volume gives an index of 0 instead of dividing by zero.
            double index = GlobalVar.usefullVOl == 0 ? 0 : sum / GlobalVar.usefullVOl;
            dao.insertSunIndex(index, pid);
            GlobalVar.sunInd = index;
            GlobalVar.selectedPrj.SunIndex = (float)index;
            GlobalVar.haveSunEnergy = chkSunEnergy.Checked;
            showIndex();
            return true;
        }
    }
}
