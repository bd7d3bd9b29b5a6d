/*
 * Drives four forms through their private handlers over a project that each test opens: user
 * window and door types, user materials, wall templates and imported inertia walls. Each test
 * fills text boxes through Set, fires handlers by name, and then checks both the form's grid or
 * tree and the rows read back through dao or a facade. Window usage is checked only after
 * SaveWalls has copied the temporary element rows into the main table. Several steps depend on
 * earlier ones within the same test, such as editing row 0 before clicking row 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using commonlayer;
using facade;
using Xunit;

namespace caldenia.Tests
{
    /// <summary>
    /// frmwinDoor, addStuff, frmTemplate and frmAddInertiaPartitions, each opened over an open project.
    /// </summary>
    public class WindowDoorTemplateTests : DbTest
    {
        /// <summary>
        /// Facade used by the window test for its duplicate-name and usage checks; xUnit builds a
        /// new class instance for each fact, so each test gets its own.
        /// </summary>
        private readonly newWinFacade fac = new newWinFacade();

        /// <summary>
        /// Takes name/value pairs: even indexes name a text box and odd indexes hold its text, so
        /// Set(f, "txtThick", "12") sets one box; the array must have an even length.
        /// </summary>
        private static void Set(object o, params string[] fieldText)
        {
            for (int i = 0; i < fieldText.Length; i += 2)
                Get<TextBox>(o, fieldText[i]).Text = fieldText[i + 1];
        }

        // the element copy that MainForm.saveProject makes (Septums -> MainSeptums)
        private void SaveWalls()
        {
            int pid = GlobalVar.projectId;
            // Clearing the main copy first means a later call replaces it, so an element deleted
            // from the temporary table also disappears from the main one.
            dao.deleteAllWalls(pid);
            // Each temporary element is moved by its ID from the Septums table into MainSeptums.
            foreach (elementGroupNodeDto w in dao.loadJedars(pid))
                dao.transferTempToMainSeptums(w.ID, pid, "Septums", "MainSeptums");
        }

        private static string[] Names(ComboBox c)
        {
            // Turns the combo items into their display strings so they can be checked with
            // Contains or compared as sequences.
            return c.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void UserWindowIsAddedEditedAndNotDeletedWhileAnElementUsesIt()
        {
            MainForm mf = OpenProject();
            ComboBox mat = Get<ComboBox>(mf.jedarPage, "cmbJedarMaterial");
            // Group index 3 is selected on the element page, and the later checks expect window
            // names in its material combo.
            Get<ComboBox>(mf.jedarPage, "cmbJedarGroup").SelectedIndex = 3;
            frmwinDoor f = Show(new frmwinDoor { Owner = mf });
            DataGridView grid = Get<DataGridView>(f, "gridWin");

            Set(f, "txtWinName", "پنجره کاربر", "txtThick", "12", "txtWinU", "2.8");
            Click(f, "btnSaveWin_Click");
            // The first save leaves one row, and the edit below must keep the count at one.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Contains("پنجره کاربر", Names(mat));
            // the rule that refuses a second type of the same name
            Assert.True(fac.checkWindowForExist("پنجره کاربر"));

            // the edit column loads the row; saving updates it in place
            Call(f, "gridWin_CellContentClick", null, new DataGridViewCellEventArgs(4, 0));
            // Column 4 of row 0 acts as the edit column, and loading it puts the stored thickness
            // back into txtThick.
            Assert.Equal("12", Get<TextBox>(f, "txtThick").Text);
            Set(f, "txtWinName", "پنجره دوجداره کاربر", "txtWinU", "3.1");
            Click(f, "btnSaveWin_Click");
            Assert.Equal(1, grid.Rows.Count);
            // Reading the type back by its new name shows that the thickness stays 12 while U
            // changes from 2.8 to 3.1.
            newWinTypDto w = dao.fetchNewWin("پنجره دوجداره کاربر");
            Assert.Equal(12f, w.Thick);
            Assert.Equal(3.1f, w.u);
            // Filtering on a substring shared by both names leaves only the new name, so the edit
            // replaced the combo entry instead of adding a second one.
            Assert.Equal(new[] { "پنجره دوجداره کاربر" }, Names(mat).Where(n => n.Contains("کاربر")));

            // a saved window element made of it blocks the delete column
            string pid = GlobalVar.projectId.ToString();
            // Creates a temporary element whose material is the edited window type, which the
            // usage count then finds.
            dao.Septums(pid, "پنجره جنوبی", "3", "0", "4", w.name, "12", "False", "0", "False", "", "", "3", "False", 1, 0, 0);
            SaveWalls();
            // The count becomes 1 only once SaveWalls has copied the element into the main table.
            Assert.Equal(1, fac.isExistwindoor(w.name));
            // Deleting the only element and saving again drops the usage to 0, so the delete below
            // is allowed.
            dao.deleteSeptum(((elementGroupNodeDto)dao.loadJedars(GlobalVar.projectId)[0]).ID);
            SaveWalls();
            Assert.Equal(0, fac.isExistwindoor(w.name));
            // Cell 0 of the row holds the integer ID that delWin takes.
            Call(f, "delWin", (int)grid.Rows[0].Cells[0].Value);
            Assert.Equal(0, grid.Rows.Count);
            Assert.False(fac.checkWindowForExist(w.name));
            Assert.DoesNotContain(w.name, Names(mat));
        }

        [Fact]
        public void UserDoorIsAddedToThePageListAndDeleted()
        {
            MainForm mf = OpenProject();
            ComboBox mat = Get<ComboBox>(mf.jedarPage, "cmbJedarMaterial");
            // Group index 4 selects the list in which door types are expected to appear.
            Get<ComboBox>(mf.jedarPage, "cmbJedarGroup").SelectedIndex = 4;
            frmwinDoor f = Show(new frmwinDoor { Owner = mf });
            DataGridView grid = Get<DataGridView>(f, "gridDoor");

            Set(f, "txtDoorDesc", "در کاربر", "txtMaterial", "چوب", "txtDoorU", "2.2");
            Click(f, "btnSaveDoor_Click");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Contains("در کاربر", Names(mat));
            // The stored U is read back by the row's ID as 2.2.
            Assert.Equal(2.2f, fac.fetchNewDoor((int)grid.Rows[0].Cells[0].Value).u);

            Call(f, "delDoor", (int)grid.Rows[0].Cells[0].Value);
            Assert.Equal(0, grid.Rows.Count);
            Assert.DoesNotContain("در کاربر", Names(mat));
        }

        [Fact]
        public void MaterialAddedAndEditedShowsOnceInTheTreeAndTheSearchList()
        {
            MainForm mf = OpenProject();
            addStuff a = Show(new addStuff { Owner = mf });
            Set(a, "txtName", "مصالح آزمون", "txtRo", "500", "txtLanda", "0.3");
            Click(a, "addBtn_Click");
            TreeNode root = mf.jedarPage.stuffTree.Nodes[0];
            // Searches the whole tree below the root and requires exactly one node with the new
            // name; its Tag carries the stored ID.
            int id = ((StuffDto)All(root).Single(n => n.Text == "مصالح آزمون").Tag).ID;
            Assert.Single(GlobalVar.stuffarr.Cast<StuffDto>(), s => s.ID == id);
            // When the number of distinct IDs equals the count, the global material list holds no
            // duplicate after the add.
            Assert.Equal(GlobalVar.stuffarr.Count, GlobalVar.stuffarr.Cast<StuffDto>().Select(s => s.ID).Distinct().Count());

            // edit column (8) of the user material, then save under a new name
            a = Show(new addStuff { Owner = mf });
            // Column 8 is the edit column, and row 0 is the user material just added.
            Call(a, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(8, 0));
            Set(a, "txtName", "مصالح ویرایش شده");
            Click(a, "addBtn_Click");
            root = mf.jedarPage.stuffTree.Nodes[0];
            Assert.Empty(All(root).Where(n => n.Text == "مصالح آزمون"));
            // The renamed node keeps the same ID, so the save updated the row instead of inserting
            // a new one.
            Assert.Equal(id, ((StuffDto)All(root).Single(n => n.Text == "مصالح ویرایش شده").Tag).ID);
            Assert.Single(GlobalVar.stuffarr.Cast<StuffDto>(), s => s.ID == id);

            // a plain cell of another row, clicked while editing the first, leaves the edit on the first
            a = Show(new addStuff { Owner = mf });
            Set(a, "txtName", "مصالح دوم", "txtRo", "900", "txtLanda", "0.7");
            Click(a, "addBtn_Click");
            a = Show(new addStuff { Owner = mf });
            Call(a, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(8, 0));
            // After editing row 0, a plain click on column 2 of row 1 follows. The save must still
            // update row 0, as the RO of 600 read back by id shows, and the second material is
            // still counted once.
            Call(a, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(2, 1));
            Set(a, "txtRo", "600");
            Click(a, "addBtn_Click");
            Assert.Equal(600f, dao.getStuff(id.ToString()).RO);
            Assert.Equal(1, dao.fetchStuff("مصالح دوم"));

            // the row being edited is deleted: what is typed next is added as a new material
            a = Show(new addStuff { Owner = mf });
            Call(a, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(8, 1));
            // Row 1 is the second material; column 9 deletes it once the confirmation is answered
            // with Yes.
            Answer(DialogResult.Yes, () => Call(a, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(9, 1)));
            Set(a, "txtName", "مصالح سوم", "txtRo", "700", "txtLanda", "0.5");
            Click(a, "addBtn_Click");
            // Only the renamed first material and the new third one remain, in that order, so the
            // typed values went into a new row and not into the deleted one.
            Assert.Equal(new[] { "مصالح ویرایش شده", "مصالح سوم" }, dao.fetchNewStuff().Cast<StuffDto>().Select(s => s.Dec));

            // an insulator whose lambda was raised over 0.065 after the box was ticked is refused
            a = Show(new addStuff { Owner = mf });
            Set(a, "txtName", "عایق آزمون", "txtRo", "30");
            Get<CheckBox>(a, "chkIsIso").Checked = true;
            // The lambda is typed after the insulator box is ticked, so 0.3 is raised above 0.065
            // after the tick.
            Set(a, "txtLanda", "0.3");
            // The save must show a message box, which CloseModal closes and returns, and nothing
            // is stored under the insulator's name.
            Assert.NotNull(CloseModal(f => f.GetType().Name == "MessageBoxForm", () => Click(a, "addBtn_Click")));
            Assert.Equal(0, dao.fetchStuff("عایق آزمون"));

            // range with R: a start above the end clears the midpoint; a lone "." left in the start is not compared
            Get<CheckBox>(a, "chkLanda").Checked = false;
            Get<CheckBox>(a, "chkThickFrom").Checked = true;
            // A start of 60 is above the end of 50, so the midpoint box txtthick is expected to be
            // empty.
            Set(a, "txtR", "2", "txtThickTo", "50", "txtthicFrom", "60");
            Assert.Equal("", Get<TextBox>(a, "txtthick").Text);
            Set(a, "txtthicFrom", ".");
            // Nothing is asserted here, so the test passes as long as the leave handler does not
            // throw on a lone ".".
            Call(a, "txtthicFrom_Leave", null, EventArgs.Empty);
        }

        [Fact]
        public void MaterialAddedFromInertiaRefreshesItsTreeAndCannotBeDeletedOnceUsed()
        {
            MainForm mf = OpenProject();
            inertia i = Show(new inertia { Owner = mf });
            // The addStuff form is owned by the inertia form, so the new material must appear in
            // that form's tree.
            addStuff a = Show(new addStuff { Owner = i });
            Set(a, "txtName", "مصالح اینرسی", "txtRo", "800", "txtLanda", "0.4");
            Click(a, "addBtn_Click");
            int id = ((StuffDto)All(i.stuffTree.Nodes[0]).Single(n => n.Text == "مصالح اینرسی").Tag).ID;
            Assert.Single(GlobalVar.stuffarr.Cast<StuffDto>(), s => s.ID == id);

            // the delete column refuses a material that an inertia layer uses
            Assert.Equal(0, new addStufFacade().checkSeptums(id));
            string pid = GlobalVar.projectId.ToString();
            // The parent inertia wall is inserted first, and its ID, read back below, links the
            // layer to it.
            dao.InertiaSeptums(pid, "دیوار", "0", "0", "10", "", "", "False", "0", "False", "", "", "0", "False", 1, false, 0);
            int wid = ((elementGroupNodeDto)dao.loadJedarsInertia(GlobalVar.projectId)[0]).ID;
            // The layer row carries the material ID in its sixth argument and the parent wall ID
            // in its ninth.
            dao.InertiaSeptums(pid, "مصالح اینرسی", "0", "0", "0", id.ToString(), "100", "False", wid.ToString(), "False", "", "", "0", "False", 1, false, 0);
            Assert.Equal(1, new addStufFacade().checkSeptums(id));
        }

        [Fact]
        public void TemplateIsCopiedInWithItsLayers()
        {
            MainForm mf = OpenProject();
            frmTemplate f = Show(new frmTemplate { Owner = mf });
            // group 0's first template is proposed with its three layers
            Assert.Equal("دیوار آجری با عایق خارجی", Get<TextBox>(f, "txtName").Text);
            Assert.Equal(3, Get<DataGridView>(f, "gridLayers").Rows.Count);
            Set(f, "txtName", "دیوار شمالی", "txtArea", "24");
            Click(f, "btnOk_Click");

            // The copied element is found anywhere under the first tree root, and it carries the
            // typed area of 24.
            TreeNode el = All(mf.jedarPage.jedarTree.Nodes[0]).Single(n => n.Text == "دیوار شمالی");
            Assert.Equal(24f, ((elementGroupNodeDto)el.Tag).Area);
            // Its child nodes are the template's three layers, in grid order.
            Assert.Equal(new[] { "اندود گچ", "آجر فشاری", "پلی استایرن اکسترود" }, el.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // the rule that refuses a second copy under the same name
            Assert.True(dao.checkForTempName("دیوار شمالی", GlobalVar.projectId));
        }

        [Fact]
        public void InertiaWallIsImportedWithItsLayersAndReplacedOnReimport()
        {
            MainForm mf = OpenProject();
            string pid = GlobalVar.projectId.ToString();
            dao.InertiaSeptums(pid, "دیوار اینرسی", "0", "0", "30", "", "", "False", "0", "False", "", "", "0", "False", 1, false, 0);
            // The second wall passes 2 and true where the first passes 1 and false, and the form
            // must not offer it.
            dao.InertiaSeptums(pid, "دیوار داخلی", "0", "0", "20", "", "", "False", "0", "False", "", "", "0", "False", 2, true, 0);
            int wid = dao.loadJedarsInertia(GlobalVar.projectId).Cast<elementGroupNodeDto>().Single(n => n.Name == "دیوار اینرسی").ID;
            // A single layer, with material ID 21, is placed under the first wall.
            dao.InertiaSeptums(pid, "بتن معمولی", "0", "0", "0", "21", "200", "False", wid.ToString(), "False", "", "", "0", "False", 1, false, 0);

            // Importing twice checks replacement, because a second copy would make Single fail or
            // give the element two children.
            for (int k = 0; k < 2; k++)
            {
                frmAddInertiaPartitions f = Show(new frmAddInertiaPartitions { Owner = mf });
                CheckedListBox lst = Get<CheckedListBox>(f, "lstWalls");
                // an internal wall is not offered
                Assert.Equal(new[] { "دیوار اینرسی" }, lst.Items.Cast<elementGroupNodeDto>().Select(n => n.Name));
                // Ticking chkAll checks every listed wall before OK is clicked.
                Get<CheckBox>(f, "chkAll").Checked = true;
                Click(f, "btnOk_Click");
            }
            TreeNode el = All(mf.jedarPage.jedarTree.Nodes[0]).Single(n => n.Text == "دیوار اینرسی");
            Assert.Equal(new[] { "بتن معمولی" }, el.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // The area of 30 comes from the fifth argument of the wall row.
            Assert.Equal(30f, ((elementGroupNodeDto)el.Tag).Area);
        }
    }
}
