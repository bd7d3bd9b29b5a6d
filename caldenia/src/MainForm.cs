/*
 * Runs the program's step wizard: seven pages are docked in panel2 in page order with one visible
 * at a time, and navigation is gated on GlobalVar.projectId and GlobalVar.groupNumber. Opening a
 * project copies its record into GlobalVar, copies the saved elements from MainSeptums into the
 * working Septums table, and then refills the pages. Saving calls each page's save method first
 * and then copies Septums back to MainSeptums. The menu handlers open dialogs. Two static helpers
 * read stored tree colours and open colorForm for any owner form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;

namespace caldenia
{
    public partial class MainForm : Form
    {
        public start startPage;
        public totalInfo totalInfoPage;
        public usageGroup usageGroupPage;
        public energyType energyPage;
        public sunIndex sunIndexPage;
        public jedarDefine jedarPage;
        public finish finishPage;

        public MainForm()
        {
            InitializeComponent();
            startPage = new start();
            totalInfoPage = new totalInfo();
            usageGroupPage = new usageGroup();
            energyPage = new energyType();
            sunIndexPage = new sunIndex();
            jedarPage = new jedarDefine();
            finishPage = new finish();
            // panel2.Controls index = page number; colorForm and addStuff take [5] as jedarDefine
            foreach (Control p in new Control[] { startPage, totalInfoPage, usageGroupPage, energyPage, sunIndexPage, jedarPage, finishPage })
            {
                p.Dock = DockStyle.Fill;
                p.Visible = p == startPage;
                panel2.Controls.Add(p);
            }
            // Both glazing boxes share one handler, which mirrors their state into the open
            // project. A change of insulation method refreshes the element page.
            energyPage.isoWayCombo.SelectedIndexChanged += new EventHandler(this.isoWayCombo_SelectedIndexChanged);
            energyPage.dec88.CheckedChanged += new EventHandler(this.glazing_CheckedChanged);
            energyPage.takJedar.CheckedChanged += new EventHandler(this.glazing_CheckedChanged);
            showPage(0);
        }

        /// <summary>
        /// Shows page i only; pages 2-6 need an open project, 3-6 also a building group.
        /// </summary>
        public void showPage(int i)
        {
            // A page that cannot be shown keeps the current one. For example, with projectId 0 a
            // request for page 3 leaves pageNum unchanged, and lstSteps is set back to it.
            if (i < 0 || i > 6 || i >= 2 && GlobalVar.projectId == 0 || i >= 3 && (GlobalVar.groupNumber < 1 || GlobalVar.groupNumber > 4))
                i = GlobalVar.pageNum;
            for (int k = 0; k < panel2.Controls.Count; k++)
                panel2.Controls[k].Visible = k == i;
            // pageNum is stored before SelectedIndex is set, because that assignment raises
            // lstSteps_SelectedIndexChanged again, which then finds the same index and returns.
            GlobalVar.pageNum = i;
            lstSteps.SelectedIndex = i;
        }

        public void openProject(int id)
        {
            // Anything left open by the previous project is closed before GlobalVar is
            // overwritten.
            releaseProject();
            Dao dao = new Dao();
            projectDto p = dao.loadProject(id);
            GlobalVar.projectId = id;
            GlobalVar.selectedPrj = p;
            GlobalVar.projectName = p.Name;
            GlobalVar.cityId = p.City_ID.ToString();
            GlobalVar.usefullA = toFloat(p.UsefullA);
            GlobalVar.usefullVOl = toFloat(p.UsefulV);
            GlobalVar.sunInd = p.SunIndex;
            GlobalVar.groupNumber = p.GrNum;
            // An empty usage group id becomes 0.
            GlobalVar.usageGroup = p.UsageGID == "" ? 0 : Convert.ToInt32(p.UsageGID);
            GlobalVar.usageField = p.UsageText;
            GlobalVar.isoWay = p.IsoWay;
            // Each flag compares against one text only, so any other value, including an empty
            // one, counts as true.
            GlobalVar.isElecterical = p.EnConsType != "غیر برقی";
            GlobalVar.isVilla = p.BuildingType != "غیر ویلایی";
            GlobalVar.isContinuous = p.Stability != "منقطع";
            GlobalVar.haveVentilation = p.HasVentilation;
            GlobalVar.hasDecrease88 = p.HasDec88;
            GlobalVar.hasTakJedar = p.HasTakJedar;
            GlobalVar.hasDec7 = p.Dec7;
            GlobalVar.inertiaGrp = p.InertiaGroup;
            GlobalVar.haveSunEnergy = p.HasSolarEnergy;
            // Septums is the working copy of the saved elements in MainSeptums
            dao.deleteTempSeptums(id);
            foreach (elementGroupNodeDto w in dao.loadMainWalls(id))
                dao.transferTempToMainSeptums(w.ID, id, "MainSeptums", "Septums");
            // The energy controls and the pages are filled only after GlobalVar holds the new
            // project. The element page reloads last.
            fillEnergy(p);
            totalInfoPage.loadProject();
            usageGroupPage.loadProject();
            sunIndexPage.loadProject();
            jedarPage.reloadAll();
        }

        private static float toFloat(string s)
        {
            // The invariant culture makes "12.5" parse the same way under any UI culture. An empty
            // text gives 0.
            return s == "" ? 0 : float.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Puts the project's energy settings into energyType's controls; each combo goes through -1
        /// so its handler runs, and the handlers write back into selectedPrj.
        /// </summary>
        internal void fillEnergy(projectDto p)
        {
            // The project's values are read into locals first, because the control handlers write
            // into selectedPrj while the controls are being reset.
            string inertia = p.InertiaGroup, enCons = p.EnConsType, bType = p.BuildingType, stability = p.Stability;
            bool dec7 = p.Dec7, vent = p.HasVentilation, dec88 = p.HasDec88, takJedar = p.HasTakJedar;
            energyType e = energyPage;
            e.lblBGroup.Text = p.GrNum.ToString();
            // nothing of the project shown before stays: the method list is rebuilt for this project's usage (while it
            // is empty no handler rescales the list on screen) and the glazing reduction is this project's own
            e.isoWayCombo.Items.Clear();
            e.windowDec.Checked = false;
            // The glazing flags are restored from the locals after windowDec is cleared, which
            // overwrites anything the handlers wrote in between.
            p.HasDec88 = dec88;
            p.HasTakJedar = takJedar;
            // Setting -1 first makes SelectedIndexChanged fire even when the target index equals
            // the old one.
            e.comboInertia.SelectedIndex = -1;
            // IndexOf gives -1 for an unknown inertia text, and Math.Max turns that into the first
            // item.
            e.comboInertia.SelectedIndex = Math.Max(0, e.comboInertia.Items.IndexOf(inertia));
            e.chk7.Checked = dec7;
            e.ComboEnConType.SelectedIndex = -1;
            e.ComboEnConType.SelectedIndex = enCons == "غیر برقی" ? 1 : 0;
            e.comboBuildingType.SelectedIndex = -1;
            e.comboBuildingType.SelectedIndex = bType == "غیر ویلایی" ? 1 : 0;
            // Stability is set only for an intermittent building and only when the combo allows
            // it. Otherwise it stays as the building-type handler left it.
            if (e.comboStability.Enabled && stability == "منقطع" && e.comboStability.Items.Contains(stability))
                e.comboStability.SelectedItem = stability;
            // the villa branch refills the emptied list for residential use only; other uses have the performance method alone
            if (e.isoWayCombo.Items.Count == 0 && GlobalVar.usageField != "مسکونی")
                e.isoWayCombo.Items.Add("کارکردی");
            // When nothing is selected, the first available method becomes the default.
            if (e.isoWayCombo.SelectedIndex < 0 && e.isoWayCombo.Items.Count > 0)
                e.isoWayCombo.SelectedIndex = 0;
            e.ventilationChk.Checked = vent;
        }

        public void newProject()
        {
            closeProject();
            showPage(1);
        }

        public void closeProject()
        {
            releaseProject();
            GlobalVar.projectId = 0;
            GlobalVar.selectedPrj = null;
            GlobalVar.groupNumber = 0;
            totalInfoPage.clear();
            usageGroupPage.clear();
            showPage(0);
        }

        private void releaseProject()
        {
            Form f = GlobalVar.formPointer as Form;
            if (f != null)
                f.Close();
            GlobalVar.formPointer = null;
            // The cached prescriptive values belong to the released project, so they are cleared
            // with it.
            GlobalVar.tajviziarr.Clear();
        }

        /// <summary>
        /// Saves every page and copies the working elements back to MainSeptums; false when a page refused.
        /// </summary>
        public bool saveProject()
        {
            int id = GlobalVar.projectId;
            // A page that refuses to save stops the method before anything is written for the
            // project.
            if (id == 0 || !totalInfoPage.save() || !usageGroupPage.save())
                return false;
            energyType e = energyPage;
            Dao dao = new Dao();
            // With no stability selected, null is stored instead of the combo's text.
            dao.insertBEnergyCons(GlobalVar.groupNumber.ToString(), e.ComboEnConType.Text, e.comboBuildingType.Text,
                e.comboStability.SelectedIndex < 0 ? null : e.comboStability.Text, e.isoWayCombo.Text, e.ventilationChk.Checked,
                e.dec88.Checked, e.takJedar.Checked, e.chk7.Checked, e.comboInertia.Text, id.ToString());
            // The sun-index page's result is not checked here, unlike in btnNext_Click.
            sunIndexPage.save();
            // The saved elements are replaced as a whole by the current working copy.
            dao.deleteAllWalls(id);
            foreach (elementGroupNodeDto w in dao.loadJedars(id))
                dao.transferTempToMainSeptums(w.ID, id, "Septums", "MainSeptums");
            return true;
        }

        private void isoWayCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            jedarPage.makeRealTime();
        }

        // the radio handlers set only GlobalVar; the project keeps the reduction the page shows, so refilling the page brings it back
        private void glazing_CheckedChanged(object sender, EventArgs e)
        {
            // No project is open, for example after closeProject.
            if (GlobalVar.selectedPrj == null)
                return;
            GlobalVar.selectedPrj.HasDec88 = energyPage.dec88.Checked;
            GlobalVar.selectedPrj.HasTakJedar = energyPage.takJedar.Checked;
        }

        private void lstSteps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The equality test stops the re-entry that showPage causes when it sets
            // SelectedIndex.
            if (lstSteps.SelectedIndex >= 0 && lstSteps.SelectedIndex != GlobalVar.pageNum)
                showPage(lstSteps.SelectedIndex);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // From page 0 this asks for -1, which showPage rejects.
            showPage(GlobalVar.pageNum - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            int n = GlobalVar.pageNum;
            // Pages 1, 2 and 4 must save before the wizard moves on. From page 6, the request for
            // page 7 is rejected.
            if (n == 1 && !totalInfoPage.save() || n == 2 && !usageGroupPage.save() || n == 4 && !sunIndexPage.save())
                return;
            showPage(n + 1);
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (saveProject())
                MessageBox.Show("پروژه ذخیره شد.", "مبنا19");
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuStuff_Click(object sender, EventArgs e)
        {
            new addStuff { Owner = this }.ShowDialog();
        }

        private void mnuWinDoor_Click(object sender, EventArgs e)
        {
            new frmwinDoor { Owner = this }.ShowDialog();
        }

        private void mnuCities_Click(object sender, EventArgs e)
        {
            new addCity { Owner = this }.ShowDialog();
            // The city list reloads after the dialog closes so that it shows any edits.
            totalInfoPage.loadCities();
        }

        private void mnuJedarColor_Click(object sender, EventArgs e)
        {
            // the saved colours reach the trees only when a project opens; the dialog starts from them
            loadColors(jedarPage.jedarTree, "Jedar");
            showColors(this, true, jedarPage.jedarTree);
        }

        private void mnuStuffColor_Click(object sender, EventArgs e)
        {
            loadColors(jedarPage.stuffTree, "Stuff");
            showColors(this, false, jedarPage.stuffTree);
        }

        // colours that colorForm stored under key + Back, Line and Text; an empty value keeps the tree's own
        internal static void loadColors(TreeView t, string key)
        {
            Dao dao = new Dao();
            // Each option holds an ARGB integer as text.
            string[] v = { dao.loadOptions(key + "Back").Val, dao.loadOptions(key + "Line").Val, dao.loadOptions(key + "Text").Val };
            if (!string.IsNullOrEmpty(v[0])) t.BackColor = Color.FromArgb(int.Parse(v[0]));
            if (!string.IsNullOrEmpty(v[1])) t.LineColor = Color.FromArgb(int.Parse(v[1]));
            if (!string.IsNullOrEmpty(v[2])) t.ForeColor = Color.FromArgb(int.Parse(v[2]));
        }

        // colorForm colours and stores jedarTree or stuffTree of its owner (MainForm or inertia) by GlobalVar.jedarColor
        internal static void showColors(Form owner, bool jedar, TreeView tree)
        {
            // The flag tells colorForm which tree it colours and stores. It must be set before the
            // dialog opens.
            GlobalVar.jedarColor = jedar;
            colorForm f = new colorForm { Owner = owner };
            f.txtBackColor.BackColor = tree.BackColor;
            f.txtLineColor.BackColor = tree.LineColor;
            f.txtTextColor.BackColor = tree.ForeColor;
            f.ShowDialog();
        }
    }
}
