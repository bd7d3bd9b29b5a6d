/*
 * Edits the general data of a project and saves it. loadProject fills the boxes from
 * GlobalVar.selectedPrj. save checks the name and city, rejects a name that already exists, and
 * writes the data through Dao.insertProject. With no project open, it then has MainForm open the
 * new project. Otherwise it updates the globals and the in-memory selectedPrj, and if the city
 * changed on a project that already has a group, it saves the usage page again. The control must
 * sit on a MainForm, because save casts ParentForm to that type.
 */
using System;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;
using facade;

namespace caldenia
{
    public partial class totalInfo : UserControl
    {
        public totalInfo()
        {
            InitializeComponent();
        }

        private void totalInfo_Load(object sender, EventArgs e)
        {
            loadCities();
        }

        /// <summary>
        /// Refills cmbCity, keeping the selected city.
        /// </summary>
        public void loadCities()
        {
            // The selection is read before Clear, which drops it.
            cityDto old = cmbCity.SelectedItem as cityDto;
            cmbCity.Items.Clear();
            cmbCity.Items.AddRange(new totalInfoFacade().cityArr().ToArray());
            if (old != null)
                selectCity(old.ID);
        }

        private void selectCity(int id)
        {
            // The match is by ID, not by reference, because each refill puts new cityDto objects
            // in the list. When no city matches, the selection stays as it was.
            foreach (cityDto c in cmbCity.Items)
                if (c.ID == id)
                    cmbCity.SelectedItem = c;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            save();
        }

        public void loadProject()
        {
            projectDto p = GlobalVar.selectedPrj;
            // Fills the list if it is still empty, for example when the project is loaded before
            // Load has run.
            if (cmbCity.Items.Count == 0)
                loadCities();
            txtName.Text = p.Name;
            txtFileNumber.Text = p.FileNumber;
            txtSabti.Text = p.Sabti;
            txtOwnerName.Text = p.OwnerName;
            txtOwnerAdd.Text = p.OwnerAdd;
            txtArchName.Text = p.ArchName;
            txtArchNum.Text = p.ArchNum;
            txtSuperName.Text = p.SuperName;
            txtSuperNum.Text = p.SuperNum;
            // The selection is reset first, so a project whose city is not in the list shows no
            // city rather than the previous project's city.
            cmbCity.SelectedIndex = -1;
            selectCity(p.City_ID);
        }

        public void clear()
        {
            // Only TextBoxes placed directly on the control are cleared; the combo box is reset on
            // its own below.
            foreach (Control c in Controls)
                if (c is TextBox)
                    c.Text = "";
            cmbCity.SelectedIndex = -1;
        }

        /// <summary>
        /// Inserts a new project (and opens it) or updates the open one; shows a message only on failure.
        /// </summary>
        public bool save()
        {
            string name = txtName.Text.Trim();
            cityDto city = cmbCity.SelectedItem as cityDto;
            Dao dao = new Dao();
            // A name that is blank after trimming, or a missing city, gives the first message.
            // Otherwise the name is checked together with the open project's ID, and an existing
            // name gives the second message.
            string msg = name == "" || city == null ? "نام پروژه و شهر را وارد کنید."
                : dao.checkProjectExist(name, GlobalVar.projectId) ? "نام پروژه تکراری است." : null;
            if (msg != null)
            {
                MessageBox.Show(msg, "مبنا19");
                return false;
            }
            // The same call serves both the insert and the update. Only the name is trimmed; the
            // other boxes are saved as typed.
            dao.insertProject(name, txtFileNumber.Text, txtSabti.Text, city.ID.ToString(), txtOwnerName.Text, txtOwnerAdd.Text,
                txtArchName.Text, txtArchNum.Text, txtSuperName.Text, txtSuperNum.Text);
            // A projectId of 0 means no project is open. The new ID goes to openProject, and the
            // in-memory copy below is left untouched.
            if (GlobalVar.projectId == 0)
            {
                ((MainForm)ParentForm).openProject(dao.newProjectID());
                return true;
            }
            GlobalVar.projectName = name;
            // This must be set before the usage page is saved below, because usageGroup.save reads
            // GlobalVar.cityId to look up the group.
            GlobalVar.cityId = city.ID.ToString();
            projectDto p = GlobalVar.selectedPrj;
            // The old city is compared before City_ID is overwritten.
            bool moved = p.City_ID != city.ID;
            p.Name = name;
            p.FileNumber = txtFileNumber.Text;
            p.Sabti = txtSabti.Text;
            p.City_ID = city.ID;
            p.OwnerName = txtOwnerName.Text;
            p.OwnerAdd = txtOwnerAdd.Text;
            p.ArchName = txtArchName.Text;
            p.ArchNum = txtArchNum.Text;
            p.SuperName = txtSuperName.Text;
            p.SuperNum = txtSuperNum.Text;
            // the building group follows the city: a project with usage data gets it anew from the usage page
            if (moved && p.GrNum != 0)
                ((MainForm)ParentForm).usageGroupPage.save();
            return true;
        }
    }
}
