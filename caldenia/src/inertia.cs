/*
 * Edits the walls of the thermal-inertia section and the material layers inside them, then
 * computes an inertia class. One Dao instance does all reads and writes, jedarTree is rebuilt from
 * it after a successful save or delete, and selecting a node fills the inputs. The fields wallId,
 * layerId, wall and stuff hold what the inputs currently show; the save handlers insert when the
 * id is 0 and edit otherwise. A layer can be saved only while a wall is shown, because its group,
 * type and control flag are copied from that wall. The computed class is passed to the owner
 * MainForm's energy page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using calculation;
using commonlayer;
using dataAccessLayer;
using facade;

namespace caldenia
{
    /// <summary>
    /// Walls and layers of the thermal-inertia section (inertiaSeptum); computes the inertia class
    /// and writes it into the energy page.
    /// </summary>
    public partial class inertia : Form
    {
        private Dao dao = new Dao();
        // wall and layer shown in the inputs; 0 means a new one
        private int wallId, layerId;
        /// <summary>
        /// The wall shown in the inputs, or null while a new wall is being entered;
        /// btnSaveLayer_Click refuses to run while it is null.
        /// </summary>
        private elementGroupNodeDto wall;
        private StuffDto stuff;

        public inertia()
        {
            InitializeComponent();
        }

        private void inertia_Load(object sender, EventArgs e)
        {
            // jedarTree_AfterSelect looks a layer's material up in this list first and falls back
            // to dao.getStuff, so the list is cleared before the tree is rebuilt.
            GlobalVar.stuffarr.Clear();
            stuffTree.Nodes[0].Nodes.Clear();
            dao.buildStuffTree(stuffTree.Nodes[0], 0);
            stuffTree.Nodes[0].Expand();
            MainForm.loadColors(jedarTree, "InertiaJedar");
            MainForm.loadColors(stuffTree, "InertiaStuff");
            loadWalls(null);
            // Starts in new-wall mode so that wallId is 0 and cmbGroup and cmbType already hold
            // items.
            btnNewWall_Click(this, EventArgs.Empty);
        }

        // rebuilds jedarTree and selects the wall named sel
        private void loadWalls(string sel)
        {
            jedarTree.Nodes[0].Nodes.Clear();
            dao.buildTree(jedarTree.Nodes[0], true, 0);
            jedarTree.ExpandAll();
            // Only top-level nodes are compared, so the name always selects a wall; a null or
            // unmatched name leaves the selection unchanged.
            foreach (TreeNode n in jedarTree.Nodes[0].Nodes)
                if (n.Text == sel) jedarTree.SelectedNode = n;
        }

        private static void msg(string text)
        {
            MessageBox.Show(text, "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
        }

        /// <summary>
        /// Group index 1 gets only two types, so type index 2 exists only for the other groups.
        /// Setting SelectedIndex to 0 raises cmbType_SelectedIndexChanged, which updates the
        /// periphery visibility.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbType.Items.Clear();
            cmbType.Items.AddRange(new object[] { "مجاور هوای آزاد", "مجاور فضای کنترل نشده" });
            if (cmbGroup.SelectedIndex != 1) cmbType.Items.Add("در تماس با خاک");
            cmbType.SelectedIndex = 0;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // periphery only for a floor on ground
            lblPeriphery.Visible = txtPeriphery.Visible = cmbGroup.SelectedIndex == 2 && cmbType.SelectedIndex == 2;
        }

        private void jedarTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            elementGroupNodeDto d = e.Node.Tag as elementGroupNodeDto;
            if (d == null) return;
            // A wall has ParentId 0; for a layer, its parent wall is shown first. showWall clears
            // the layer inputs, so the layer fields must be filled after this call.
            showWall(d.ParentId == 0 ? d : (elementGroupNodeDto)e.Node.Parent.Tag);
            if (d.ParentId == 0) return;
            layerId = d.ID;
            stuff = null;
            // Materials are matched by comparing the ID as a string with MadeOf; if several match,
            // the last one wins.
            foreach (StuffDto s in GlobalVar.stuffarr)
                if (s.ID.ToString() == d.MadeOf) stuff = s;
            if (stuff == null) stuff = dao.getStuff(d.MadeOf);
            lblMaterial.Text = d.Name;
            lblRo.Text = stuff == null ? "" : stuff.RO.ToString();
            lblLanda.Text = stuff == null ? "" : stuff.Landa.ToString();
            txtThick.Text = d.Thickness;
        }

        private void showWall(elementGroupNodeDto w)
        {
            btnNewLayer_Click(this, EventArgs.Empty);
            wall = w;
            wallId = w.ID;
            txtName.Text = w.Name;
            // The group must be set before the type, because changing the group refills cmbType
            // and resets it to index 0.
            cmbGroup.SelectedIndex = w.SeptumGroup;
            cmbType.SelectedIndex = w.SeptumType;
            txtArea.Text = w.Area.ToString();
            chkControl.Checked = w.Controled;
            txtPeriphery.Text = w.Periphery.ToString();
        }

        private void stuffTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            StuffDto s = e.Node.Tag as StuffDto;
            // categories carry neither λ nor R
            if (s == null || (s.Landa == 0 && s.R == 0)) return;
            // The facade's list feeds the ρ label from index 0 and the λ label from index 1.
            ArrayList v = new inertiaFacade().stuffTreeMouseClick(e.Node);
            stuff = s;
            lblMaterial.Text = s.Dec;
            lblRo.Text = v[0].ToString();
            lblLanda.Text = v[1].ToString();
        }

        private void btnNewWall_Click(object sender, EventArgs e)
        {
            wallId = 0;
            wall = null;
            txtName.Text = txtArea.Text = txtPeriphery.Text = "";
            // Going through -1 forces SelectedIndexChanged even when the group was already 0, so
            // cmbType is refilled and reset.
            cmbGroup.SelectedIndex = -1;
            cmbGroup.SelectedIndex = 0;
            chkControl.Checked = false;
            btnNewLayer_Click(this, EventArgs.Empty);
            txtName.Focus();
        }

        private void btnSaveWall_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "") { msg("نام جدار را وارد کنید."); return; }
            // The duplicate-name check is skipped when an existing wall keeps its name. When
            // wallId is non-zero, wall was set along with it in showWall.
            if ((wallId == 0 || name != wall.Name) && dao.checkForInertiaJedarExist(GlobalVar.projectId, name, true))
            { msg("نام جدار تکراری است."); return; }
            if (!jedarDefine.isNumber(txtArea.Text)) { msg("مساحت را به درستی وارد کنید."); return; }
            float per = 0;
            // The periphery is read only in the case where the field is visible; an empty field
            // leaves it at 0.
            if (cmbGroup.SelectedIndex == 2 && cmbType.SelectedIndex == 2 && txtPeriphery.Text != "")
            {
                if (!jedarDefine.isNumber(txtPeriphery.Text)) { msg("محیط را به درستی وارد کنید."); return; }
                per = Convert.ToSingle(txtPeriphery.Text);
            }
            string pid = GlobalVar.projectId.ToString(), g = cmbGroup.SelectedIndex.ToString(), t = cmbType.SelectedIndex.ToString();
            // A new wall is ordered after the project's existing walls, for example 4 when three
            // are loaded.
            if (wallId == 0)
                dao.InertiaSeptums(pid, name, g, t, txtArea.Text, "", "", "False", "0", "False", "", "", "0", "False",
                    dao.loadJedarsInertia(GlobalVar.projectId).Count + 1, chkControl.Checked, per);
            else
            {
                GlobalVar.innerAir = GlobalVar.outerAir = "";
                dao.EditSeptums(wallId, name, g, t, txtArea.Text, "", "", "False", chkControl.Checked, true, 0, 0, 0, per);
            }
            loadWalls(name);
        }

        private void btnNewLayer_Click(object sender, EventArgs e)
        {
            layerId = 0;
            stuff = null;
            stuffTree.SelectedNode = null;
            lblMaterial.Text = lblRo.Text = lblLanda.Text = txtThick.Text = "";
        }

        private void btnSaveLayer_Click(object sender, EventArgs e)
        {
            if (wall == null) { msg("جداری انتخاب نشده است."); return; }
            if (stuff == null) { msg("مصالح لایه را انتخاب کنید."); return; }
            // The || short-circuits, so Convert.ToSingle runs only on text that isNumber accepted;
            // zero or negative thicknesses are rejected.
            if (!jedarDefine.isNumber(txtThick.Text) || Convert.ToSingle(txtThick.Text) <= 0) { msg("ضخامت را به درستی وارد کنید."); return; }
            // A new layer is numbered one past the wall's current layer count and inherits the
            // wall's group, type and control flag.
            if (layerId == 0)
                dao.InertiaSeptums(GlobalVar.projectId.ToString(), stuff.Dec, wall.SeptumGroup.ToString(), wall.SeptumType.ToString(), "0",
                    stuff.ID.ToString(), txtThick.Text, "False", wall.ID.ToString(), stuff.IsIso.ToString(), "", "", "0", "False",
                    dao.findLayerCount(wall.ID, true) + 1, wall.Controled, 0);
            else
                dao.EditSeptums(layerId, stuff.Dec, stuff.ID.ToString(), txtThick.Text, stuff.IsIso.ToString(), "False", wall.Controled, true, "0");
            loadWalls(wall.Name);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            TreeNode n = jedarTree.SelectedNode;
            elementGroupNodeDto d = n == null ? null : n.Tag as elementGroupNodeDto;
            if (d == null) { msg("جدار یا لایه ای انتخاب نشده است."); return; }
            if (MessageBox.Show("\"" + d.Name + "\" حذف شود؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading) != DialogResult.Yes) return;
            // removes its layers too; the siblings are renumbered
            dao.deleteInertiaSeptum(d.ID);
            // The remaining children of the same parent are renumbered from 1. For example,
            // deleting the second of layers 1, 2, 3 leaves 1, 3, which become 1, 2. When ParentId
            // is 0, the walls are renumbered.
            ArrayList l = dao.getlayers(d.ParentId, true);
            for (int i = 0; i < l.Count; i++)
                dao.updateRadif(((elementGroupNodeDto)l[i]).ID, i + 1, true);
            // n was captured before loadWalls cleared the nodes, so n.Parent.Text still gives the
            // wall that should be reselected.
            loadWalls(d.ParentId == 0 ? null : n.Parent.Text);
            // Deleting a wall also empties the inputs, so that no removed id is left in wallId.
            if (d.ParentId == 0) btnNewWall_Click(this, EventArgs.Empty);
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            // The calculation is refused while any wall has no layers.
            if (dao.hasNoChild(GlobalVar.projectId, true)) { msg("جداری بدون لایه تعریف شده است."); return; }
            string g = new Calculation().thermalInertia(GlobalVar.projectId, GlobalVar.usefullA, true);
            lblResult.Text = g;
            // the energy page's handler records the choice
            energyType et = (energyType)((MainForm)Owner).panel2.Controls[3];
            // The class is selected only if it matches an item's text; otherwise comboInertia
            // keeps its selection. The cast above requires the Owner to be a MainForm whose panel2
            // holds an energyType at index 3.
            if (et.comboInertia.Items.IndexOf(g) >= 0)
                et.comboInertia.SelectedIndex = et.comboInertia.Items.IndexOf(g);
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            new browser { text = new FinishFacade().Inertia_Click() }.ShowDialog();
        }

        private void btnAddStuff_Click(object sender, EventArgs e)
        {
            // addStuff.RefreshTree rebuilds this stuffTree
            new addStuff { Owner = this }.ShowDialog();
        }

        private void btnJedarColor_Click(object sender, EventArgs e)
        {
            MainForm.showColors(this, true, jedarTree);
        }

        private void btnStuffColor_Click(object sender, EventArgs e)
        {
            MainForm.showColors(this, false, stuffTree);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
