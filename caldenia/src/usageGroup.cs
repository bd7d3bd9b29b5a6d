/*
 * Edits the project's building usage, useful area and useful volume, and derives the building
 * group from them. save parses both numbers with the invariant culture. It then passes the city's
 * group data from Dao.group, whether the area is over 1000, and the usage's group to Dao.grouping.
 * The result goes to the database, to GlobalVar, to selectedPrj, to lblGroup and to the energy
 * page on MainForm. GlobalVar.cityId must already be set, because totalInfo.save sets it before
 * calling this save. txtNumber_TextChanged is a static handler that other pages' number boxes use
 * too.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;
using facade;

namespace caldenia
{
    public partial class usageGroup : UserControl
    {
        public usageGroup()
        {
            InitializeComponent();
        }

        private void usageGroup_Load(object sender, EventArgs e)
        {
            fillUsages();
        }

        private void fillUsages()
        {
            // The list is filled only while it is empty, so repeated loads do not add the usages
            // twice.
            if (lstUsage.Items.Count == 0)
                lstUsage.Items.AddRange(new usageGroupfacade().getArray().ToArray());
        }

        // TextChanged of a number box (also sunIndex's): a bad character clears it, a second dot is dropped.
        internal static void txtNumber_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            // A result of 0 clears the box with a message, and 1 drops the last character. Any
            // other result leaves the text as it is.
            int check = new usageGroupfacade().checkForNumber(t.Text);
            if (check == 0)
            {
                MessageBox.Show("عددی مثبت وارد کنید.", "مبنا19");
                t.Text = "";
            }
            else if (check == 1)
            {
                // Setting Text raises TextChanged again, so the shortened text is checked once
                // more. The caret is then moved back to the end.
                t.Text = t.Text.Substring(0, t.Text.Length - 1);
                t.SelectionStart = t.Text.Length;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            save();
        }

        public void loadProject()
        {
            projectDto p = GlobalVar.selectedPrj;
            fillUsages();
            // Dao maps the stored usage text to a group ID, and the list item with that ID is
            // selected. When none matches, nothing is selected, because of the reset below.
            int id = new Dao().findGroup(p.UsageText).ID;
            lstUsage.SelectedIndex = -1;
            foreach (usageGroupDto d in lstUsage.Items)
                if (d.ID == id)
                    lstUsage.SelectedItem = d;
            // A stored "0" is shown as an empty box.
            txtUsefulA.Text = p.UsefullA == "0" ? "" : p.UsefullA;
            txtUsefulV.Text = p.UsefulV == "0" ? "" : p.UsefulV;
            // A GrNum of 0 means no group has been set yet; totalInfo.save tests for the same
            // value.
            lblGroup.Text = p.GrNum == 0 ? "" : p.GrNum.ToString();
        }

        public void clear()
        {
            lstUsage.SelectedIndex = -1;
            txtUsefulA.Text = txtUsefulV.Text = lblGroup.Text = "";
        }

        /// <summary>
        /// Saves the usage, area and volume and sets the building group (also on the energy page).
        /// </summary>
        public bool save()
        {
            usageGroupDto dto = lstUsage.SelectedItem as usageGroupDto;
            float area, volume;
            // With the invariant culture, "12.5" parses whatever the system culture is, while
            // "12,5" fails. A missing usage or either failed parse shows a message and saves
            // nothing.
            if (dto == null || !float.TryParse(txtUsefulA.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out area)
                || !float.TryParse(txtUsefulV.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out volume))
            {
                MessageBox.Show("کاربری، زیربنای مفید و حجم مفید را وارد کنید.", "مبنا19");
                return false;
            }
            Dao dao = new Dao();
            ArrayList c = dao.group(GlobalVar.cityId);
            // Fewer than two entries from Dao.group leave g null. Example: an area of 1200 passes
            // "True" and an area of exactly 1000 passes "False", because the test is strictly
            // greater.
            string g = c.Count < 2 ? null : dao.grouping(c[0].ToString(), c[1].ToString(), (area > 1000).ToString(), dto.Group.ToString());
            if (g == null)
            {
                MessageBox.Show("گروه ساختمان تعیین نشد.", "مبنا19");
                return false;
            }
            // The area and volume are stored as the text typed, while GlobalVar below gets the
            // parsed floats.
            dao.insertUsageGroup(dto.Group.ToString(), txtUsefulA.Text, txtUsefulV.Text, GlobalVar.projectId, dto.BuType);
            GlobalVar.usefullA = area;
            GlobalVar.usefullVOl = volume;
            GlobalVar.usageGroup = dto.Group;
            GlobalVar.usageField = dto.BuType;
            // groupNumber is what tajviziCoeffShow.column reads to choose the table column.
            GlobalVar.groupNumber = int.Parse(g);
            projectDto p = GlobalVar.selectedPrj;
            p.UsageGID = dto.Group.ToString();
            p.UsefullA = txtUsefulA.Text;
            p.UsefulV = txtUsefulV.Text;
            p.UsageText = dto.BuType;
            p.GrNum = GlobalVar.groupNumber;
            lblGroup.Text = g;
            // the energy page depends on the group, the usage and the area
            MainForm main = (MainForm)ParentForm;
            // This comes after p is updated, because fillEnergy is given p with its new group,
            // usage and area.
            main.energyPage.lblBGroup.Text = g;
            main.fillEnergy(p);
            return true;
        }
    }
}
