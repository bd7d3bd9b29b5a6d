/*
 * Lists the saved projects and sends each button's action to the main form or to the facades: new,
 * open, delete, import from an .mdb file and export to one. fill is the one place rows are built,
 * and each row's Tag holds its projectDto, which the selected property reads back for open, delete
 * and export. reload takes the list from startFacade, while import refills it from importFacade's
 * loadprojects. The main property casts ParentForm, so the handlers assume the control sits on a
 * MainForm.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;
using facade;

namespace caldenia
{
    public partial class start : UserControl
    {
        public start()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cast again on every access; with no parent form it yields null, and a handler calling
        /// through it would throw.
        /// </summary>
        private MainForm main
        {
            get { return (MainForm)ParentForm; }
        }

        /// <summary>
        /// At most one row can be selected because MultiSelect is false; the Tag is the projectDto
        /// that fill placed there.
        /// </summary>
        private projectDto selected
        {
            get { return lvProjects.SelectedItems.Count == 0 ? null : (projectDto)lvProjects.SelectedItems[0].Tag; }
        }

        // Load and VisibleChanged: the list is refreshed whenever the page shows
        private void start_Load(object sender, EventArgs e)
        {
            if (Visible)
                reload();
        }

        public void reload()
        {
            fill(new startFacade().projectArray());
        }

        private void fill(ArrayList projects)
        {
            // One Dao serves all the city lookups, with one findCity call per project; clearing
            // first keeps repeated reloads from stacking duplicate rows.
            Dao dao = new Dao();
            lvProjects.Items.Clear();
            foreach (projectDto p in projects)
                lvProjects.Items.Add(new ListViewItem(new string[] { p.Name, p.FileNumber, p.OwnerName, dao.findCity(p.City_ID).Name }) { Tag = p });
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            main.newProject();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking a row; with nothing selected it does nothing, and
            // the project is opened before page 1 is shown.
            if (selected == null)
                return;
            main.openProject(selected.ID);
            main.showPage(1);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
            // delete.
            if (selected != null && MessageBox.Show("آیا می خواهید پروژه " + selected.Name + " را حذف کنید؟", "مبنا19",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                deleteProject(selected.ID);
        }

        /// <summary>
        /// Deletes a project and its working copy of elements (Dao.deleteProject leaves Septums rows).
        /// </summary>
        public void deleteProject(int id)
        {
            new startFacade().delPrjLst(id);
            new Dao().deleteTempSeptums(id);
            // If the deleted project is the one currently open, the main form closes it before the
            // list is reloaded.
            if (GlobalVar.projectId == id)
                main.closeProject();
            reload();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog { Filter = "*.mdb|*.mdb" };
            if (d.ShowDialog() != DialogResult.OK)
                return;
            string msg = importProjects(d.FileName);
            if (msg != null)
                MessageBox.Show(msg, "مبنا19");
        }

        /// <summary>
        /// Imports the file's projects whose names are free; returns the message to show, or null.
        /// </summary>
        public string importProjects(string path)
        {
            importFacade f = new importFacade();
            int check = f.checkForExistDB(path);
            // checkForExistDB codes: 0 rejects the file, 2 means it holds no project, and any
            // other value goes on to the copy.
            if (check == 0)
                return "فایل انتخاب شده معتبر نیست.";
            if (check == 2)
                return "در فایل انتخاب شده پروژه ای وجود ندارد.";
            ArrayList names = f.projectNames();
            string refused = "";
            // Names are matched against the existing projects; e.g. with A already stored and a
            // file holding A, B and C, only B and C are transferred and the message lists A, with
            // refused names joined by the Persian comma.
            foreach (projectDto p in f.projectArray(path))
            {
                if (names.Contains(p.Name))
                    refused += (refused == "" ? "" : "، ") + p.Name;
                else
                    f.transferProjects(path, p.ID);
            }
            fill(f.loadprojects());
            return refused == "" ? null : "پروژه هایی با این نام وجود دارند: " + refused;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            projectDto p = selected;
            if (p == null)
                return;
            // An open project is saved through the main form before the transfer reads it.
            if (p.ID == GlobalVar.projectId)
                main.saveProject();
            SaveFileDialog d = new SaveFileDialog { Filter = "*.mdb|*.mdb", FileName = p.Name + ".mdb" };
            if (d.ShowDialog() == DialogResult.OK)
                exportProject(p.ID, d.FileName);
        }

        /// <summary>
        /// Fills TempDB.mdb with the project, copies it to path and empties TempDB again.
        /// </summary>
        public void exportProject(int id, string path)
        {
            saveFacade f = new saveFacade();
            f.transferProject(id);
            // Overwrites any file already at path; if the copy throws, deleteProjects is skipped.
            File.Copy(Path.Combine(Application.StartupPath, "TempDB", "TempDB.mdb"), path, true);
            f.deleteProjects();
        }
    }
}
