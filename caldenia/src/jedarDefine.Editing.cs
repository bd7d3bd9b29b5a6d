/*
 * Handles the editing side of a user control for elements (jedar) and their material layers, which
 * are loaded through Dao and saved back through it. reloadAll and fillElements rebuild jedarTree,
 * cmbJedar and the stuff tree. Selecting a tree node fills the element form or the layer form. The
 * New and Edit buttons unlock a form, and the save methods write the form through Dao.Septums or
 * Dao.EditSeptums, then reload and reselect. Two sets of fields carry the form state between these
 * steps: editJedar, jedarId and jedarOldName for elements, and editLayer, layerId and
 * selectedStuff for layers. initJedarForm and initiateLayerForm reset these fields, and each save
 * method returns a refusal text that msg shows, or null on success.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using calculation;
using commonlayer;
using dataAccessLayer;
using facade;

namespace caldenia
{
    public partial class jedarDefine : UserControl
    {
        private int alayerX;
        /// <summary>
        /// saveAllImages calls saveImg for an element only when img is non-null after that
        /// element's selection handler has run.
        /// </summary>
        private Image img;
        private Image MergedImage;
        private ArrayList sizeArr = new ArrayList();
        private bool advanced = false;
        /// <summary>
        /// The last mouse-down position over jedarTree, stored by jedarTree_MouseDown.
        /// </summary>
        private int selectedNodeX, selectedNodeY;
        /// <summary>
        /// The stuff for the layer form, set by stuffTree_AfterSelect or by selecting a layer node;
        /// while it is null, saveLayer refuses to save.
        /// </summary>
        private StuffDto selectedStuff;
        /// <summary>
        /// True only after editBtn_Click; saveJedar then calls EditSeptums on jedarId instead of
        /// adding a new record.
        /// </summary>
        private bool editJedar;
        /// <summary>
        /// 0 means no element is selected, and editBtn_Click refuses in that case;
        /// jedarTree_AfterSelect sets it.
        /// </summary>
        private int jedarId;
        /// <summary>
        /// Lets an edited element keep its own name without failing the duplicate-name check in
        /// saveJedar.
        /// </summary>
        private string jedarOldName;
        private bool editLayer;
        /// <summary>
        /// 0 means no layer is selected, and editLayerBtn_Click refuses in that case.
        /// </summary>
        private int layerId;

        public jedarDefine()
        {
            InitializeComponent();
        }

        #region reload
        /// <summary>
        /// Rebuilds every list and tree, resets both forms to read-only, and finishes with
        /// lockEmpty so that an element with no layers takes over cmbJedar.
        /// </summary>
        public void reloadAll()
        {
            Dao dao = new Dao();
            fillElements(0);
            lblTypicalSearch_LinkClicked(this, null);
            // The stuff list is emptied before buildStuffTree and copied into StuffListBox right
            // after it, so the list box holds only what is added during that rebuild.
            GlobalVar.stuffarr.Clear();
            stuffTree.Nodes[0].Nodes.Clear();
            dao.buildStuffTree(stuffTree.Nodes[0], 0);
            stuffTree.Nodes[0].Expand();
            StuffListBox.Items.Clear();
            StuffListBox.Items.AddRange(GlobalVar.stuffarr.ToArray());
            MainForm.loadColors(jedarTree, "Jedar");
            MainForm.loadColors(stuffTree, "Stuff");
            initJedarForm();
            initiateLayerForm();
            disableEnableJedar(false);
            disableEnableLayer(false);
            lockEmpty();
        }

        /// <summary>
        /// Rebuilds while keeping the current element selected by its ID; with nothing selected it
        /// passes 0, and fillElements then falls back to the first item.
        /// </summary>
        public void reloadElements()
        {
            elementGroupNodeDto cur = cmbJedar.SelectedItem as elementGroupNodeDto;
            fillElements(cur == null ? 0 : cur.ID);
            lockEmpty();
            makeRealTime();
        }

        // Rebuilds jedarTree and cmbJedar (groups 0-2) and selects element keepId in cmbJedar, else the first.
        private void fillElements(int keepId)
        {
            Dao dao = new Dao();
            jedarTree.Nodes[0].Nodes.Clear();
            dao.buildTree(jedarTree.Nodes[0], false, 0);
            jedarTree.ExpandAll();
            lblName.Text = lblR.Text = lblU.Text = "";
            cmbJedar.Items.Clear();
            // Elements of groups 3 and 4 stay in jedarTree but are left out of cmbJedar.
            foreach (elementGroupNodeDto d in dao.loadJedars(GlobalVar.projectId))
                if (d.SeptumGroup != 3 && d.SeptumGroup != 4)
                    cmbJedar.Items.Add(d);
            if (cmbJedar.Items.Count != 0)
                cmbJedar.SelectedIndex = Math.Max(0, indexOfElement(keepId));
            else
            {
                // With no element in the combo, the grids, the layer panel and the layer R/U
                // labels are emptied here.
                grid.Rows.Clear();
                layerGrid.Rows.Clear();
                pnlViewLayers.Controls.Clear();
                lblLayerR.Text = lblLayerU.Text = "";
            }
        }

        /// <summary>
        /// Linear search by ID that returns -1 when the ID is absent. Callers that assign -1 to
        /// SelectedIndex clear the combo's selection.
        /// </summary>
        private int indexOfElement(int id)
        {
            for (int i = 0; i < cmbJedar.Items.Count; i++)
                if (((elementGroupNodeDto)cmbJedar.Items[i]).ID == id)
                    return i;
            return -1;
        }

        // An element of groups 0-2 without layers holds cmbJedar until it gets a layer.
        private void lockEmpty()
        {
            // Enabled is set first so the lock lifts as soon as no layerless element remains; only
            // the first such node is locked, because of the break.
            cmbJedar.Enabled = true;
            foreach (TreeNode node in jedarTree.Nodes[0].Nodes)
            {
                if (((elementGroupNodeDto)node.Tag).SeptumGroup < 3 && !checkForEnableDefJedar(node))
                {
                    // Matches the combo entry by the node's text, so tree text and combo text must
                    // agree; FindStringExact gives -1 when they differ.
                    cmbJedar.SelectedIndex = cmbJedar.FindStringExact(node.Text);
                    cmbJedar.Enabled = false;
                    btnJedarRecord.Enabled = false;
                    break;
                }
            }
        }

        public void refreshMaterialNames()
        {
            object cur = cmbJedarMaterial.SelectedItem;
            cmbJedarMaterial.Items.Clear();
            Dao dao = new Dao();
            // Group 3 lists window type names and group 4 lists door descriptions for door type 0
            // or 1. Any other group leaves the list empty.
            if (cmbJedarGroup.SelectedIndex == 3)
                cmbJedarMaterial.Items.AddRange(dao.loadWindowTypeName().ToArray());
            else if (cmbJedarGroup.SelectedIndex == 4)
                foreach (DoorDto d in dao.loadDoorType(cmbJedarTyp.SelectedIndex == 0 ? 0 : 1))
                    cmbJedarMaterial.Items.Add(d.Desc);
            // The earlier choice is restored only if an equal item is still in the rebuilt list.
            if (cur != null && cmbJedarMaterial.Items.Contains(cur))
                cmbJedarMaterial.SelectedItem = cur;
        }

        public void saveAllImages()
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "form1Pics"));
            // Each element is selected in turn and its selection handler is called directly, so
            // img reflects that element; afterwards the original index is restored, and an
            // original -1 clears the selection.
            int k = cmbJedar.SelectedIndex;
            for (int i = 0; i < cmbJedar.Items.Count; i++)
            {
                cmbJedar.SelectedIndex = i;
                cmbJedar_SelectedIndexChanged(this, EventArgs.Empty);
                if (img != null)
                    saveImg();
            }
            cmbJedar.SelectedIndex = k;
        }
        #endregion

        #region form state
        private void disableEnableJedar(bool val)
        {
            foreach (Control c in new Control[] { txtName, cmbJedarGroup, cmbJedarTyp, cmbJedarMaterial, cmbAirThick, chkCurtain, txtJedarA, chkGA, chkRG, btnJedarRecord, cancelBtn })
                c.Enabled = val;
            // The glass-area and RG boxes open only when their own checkbox is also ticked.
            txtGlassA.Enabled = val && chkGA.Checked;
            txtRG.Enabled = val && chkRG.Checked;
            // New and Edit work only while the form is locked, and the opposite holds for Record
            // and Cancel.
            newBtn.Enabled = editBtn.Enabled = !val;
        }

        private void disableEnableLayer(bool val)
        {
            txtThick.Enabled = chkPeripheral.Enabled = btnLayerRecord.Enabled = cancelLayerBtn.Enabled = val;
            newLayerBtn.Enabled = editLayerBtn.Enabled = !val;
        }

        private void initJedarForm()
        {
            txtName.Text = txtJedarA.Text = txtGlassA.Text = txtRG.Text = "";
            chkGA.Checked = chkRG.Checked = chkCurtain.Checked = false;
            cmbJedarGroup.SelectedIndex = 0;
            cmbJedarTyp.SelectedIndex = 0;
            editJedar = false;
            jedarId = 0;
            // Resets the edit state too, so a following save inserts a new element.
            jedarOldName = null;
        }

        private void initiateLayerForm()
        {
            txtThick.Text = lblPath.Text = lblRo.Text = lblLandaVal.Text = "";
            selectedStuff = null;
            stuffTree.SelectedNode = null;
            // Hidden and unchecked, so a layer is saved as peripheral only after an IsIso stuff
            // re-shows the box.
            chkPeripheral.Checked = chkPeripheral.Visible = false;
            editLayer = false;
            layerId = 0;
        }

        private static void msg(string text)
        {
            // A null text means success, so the save handlers can pass their result straight in;
            // the box uses right-to-left reading.
            if (text != null)
                MessageBox.Show(text, "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
        }

        // Digits with at most one dot (checkForNumber 2), not empty and not a lone dot.
        internal static bool isNumber(string s)
        {
            // "" and "." are refused before checkForNumber is called.
            return s != "" && s != "." && new jedarDefineFacade().checkForNumber(s) == 2;
        }

        // TextChanged of the area, glass-area and RG boxes: testText refuses a bad character as it is typed
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            // The cast assumes this handler is attached only to TextBoxes.
            TextBox box = (TextBox)sender;
            box.Text = testText(box.Text);
        }

        // A number box: its value, 0 when empty or not a number.
        private static float num(TextBox box)
        {
            string s = box.Text.Trim();
            // Parsed with the invariant culture, so "2.5" reads as two and a half whatever the
            // system locale. Empty or bad input gives 0, which the save methods treat as missing
            // because they refuse values <= 0.
            return isNumber(s) ? Convert.ToSingle(s, CultureInfo.InvariantCulture) : 0;
        }

        private void showStuff(StuffDto s)
        {
            ArrayList v = new jedarDefineFacade().stuffTreeMouseClick(s);
            // The first value from the facade goes to lblRo and the second to lblLandaVal; a
            // missing value leaves its label blank.
            lblRo.Text = v.Count > 0 ? v[0].ToString() : "";
            lblLandaVal.Text = v.Count > 1 ? v[1].ToString() : "";
        }
        #endregion

        #region handlers
        private void jedarDefine_Load(object sender, EventArgs e)
        {
            reloadAll();
        }

        private void newBtn_Click(object sender, EventArgs e)
        {
            // A new element is refused while Dao.hasNoChild is true for the project, which matches
            // the lock that lockEmpty puts on cmbJedar.
            if (new Dao().hasNoChild(GlobalVar.projectId, false))
            {
                msg("جداری بدون لایه تعریف شده است.");
                return;
            }
            jedarLayerTab.SelectedIndex = 0;
            treesTab.SelectedIndex = 0;
            initJedarForm();
            disableEnableJedar(true);
        }

        private void newLayerBtn_Click(object sender, EventArgs e)
        {
            // A layer needs an element selected in cmbJedar before newLayerUpBtn_Click can run.
            if (cmbJedar.SelectedItem == null)
                msg("جداری انتخاب نشده است.");
            else
                newLayerUpBtn_Click(sender, e);
        }

        private void jedarTree_MouseDown(object sender, MouseEventArgs e)
        {
            selectedNodeX = e.X;
            selectedNodeY = e.Y;
        }

        private void jedarTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lblName.Text = lblR.Text = lblU.Text = "";
            elementGroupNodeDto dto = e.Node == null ? null : e.Node.Tag as elementGroupNodeDto;
            if (dto == null)
                return;
            // ParentId 0 marks a top-level element; any other node is a layer, and its ParentId is
            // the owning element's ID.
            if (dto.ParentId == 0)
            {
                int g = dto.SeptumGroup, t = dto.SeptumType;
                Calculation calc = new Calculation();
                int idx = calc.findJedarIndex(g, t);
                lblName.Text = dto.Name;
                // R and U are rounded to three decimals, so a value of 0.12345 shows as 0.123.
                lblR.Text = Math.Round(calc.RDesign(dto.ID, dto.MadeOf, dto.Thickness, idx, dto.HasCurtain, t, false, g), 3).ToString();
                lblU.Text = Math.Round(calc.UDesign(dto.ID, dto.MadeOf, dto.Thickness, idx, dto.HasCurtain, t, false, g), 3).ToString();
                // The form is reset first so that any earlier edit state is dropped before this
                // element's values load.
                initJedarForm();
                txtName.Text = dto.Name;
                // The group must be set before the type, because the group handler rebuilds the
                // type list and resets it to 0.
                cmbJedarGroup.SelectedIndex = g;
                cmbJedarTyp.SelectedIndex = t;
                if (g >= 3)
                {
                    // This comes after the type is set, because for group 4 the type handler
                    // reloads the door names that this item must match.
                    cmbJedarMaterial.SelectedItem = dto.MadeOf;
                    cmbAirThick.Text = dto.Thickness;
                }
                chkCurtain.Checked = dto.HasCurtain;
                txtJedarA.Text = dto.Area.ToString();
                if (dto.GlassArea != 0)
                    txtGlassA.Text = dto.GlassArea.ToString();
                if (dto.RG != 0)
                    txtRG.Text = dto.RG.ToString();
                // A stored glass area is kept on the next save (RG = glass / area).
                chkGA.Checked = dto.GlassArea != 0;
                jedarId = dto.ID;
                jedarOldName = dto.Name;
                disableEnableJedar(false);
                // Only elements of groups 0-2 are in cmbJedar; for groups 3 and 4 the grids are
                // filled directly from the node.
                if (g < 3)
                {
                    if (cmbJedar.Enabled)
                        cmbJedar.SelectedIndex = indexOfElement(dto.ID);
                }
                else
                {
                    fillGrids(dto);
                    pnlViewLayers.Controls.Clear();
                }
            }
            else
            {
                if (cmbJedar.Enabled)
                    cmbJedar.SelectedIndex = indexOfElement(dto.ParentId);
                // For a layer node, MadeOf holds the stuff ID, and int.Parse throws if it is not
                // an integer.
                selectedStuff = new jedarDefineFacade().fetchStuff(int.Parse(dto.MadeOf));
                // keep the layer's "parent/child" name on an edit
                if (selectedStuff != null)
                    selectedStuff.Dec = dto.Name;
                lblPath.Text = dto.Name;
                txtThick.Text = dto.Thickness;
                chkPeripheral.Visible = selectedStuff != null && selectedStuff.IsIso;
                chkPeripheral.Checked = dto.IsPeripheral;
                showStuff(selectedStuff);
                layerId = dto.ID;
                disableEnableLayer(false);
            }
        }

        private void stuffTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            StuffDto dto = e.Node == null ? null : e.Node.Tag as StuffDto;
            // && binds tighter than ||, so a stuff with both Landa and R at zero cannot be picked.
            if (dto == null || dto.Landa == 0 && dto.R == 0)
                return;
            showStuff(dto);
            selectedStuff = dto;
            lblPath.Text = dto.Dec;
            chkPeripheral.Visible = dto.IsIso;
            // A non-Iso stuff cannot keep a peripheral mark from an earlier choice.
            if (!dto.IsIso)
                chkPeripheral.Checked = false;
        }

        private void cmbJedarGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            int g = cmbJedarGroup.SelectedIndex;
            cmbJedarTyp.Items.Clear();
            cmbJedarTyp.Items.AddRange(new object[] { "مجاور هوای آزاد", "مجاور فضای کنترل نشده" });
            // The third type option exists only for groups 0 and 2.
            if (g == 0 || g == 2)
                cmbJedarTyp.Items.Add("در تماس با خاک");
            // Clearing the items drops the selection, so this raises
            // cmbJedarTyp_SelectedIndexChanged. That handler reloads door names for group 4, which
            // is why the refresh below skips group 4.
            cmbJedarTyp.SelectedIndex = 0;
            if (g != 4)
                refreshMaterialNames();
            foreach (Control c in new Control[] { cmbJedarMaterial, materialHlp, lblMaterialCap })
                c.Visible = g >= 3;
            foreach (Control c in new Control[] { cmbAirThick, airThickhlp, lblAirCap, chkGA, txtGlassA, glassareaHlp, chkRG, txtRG, rgHlp, chkCurtain, curtainHlp })
                c.Visible = g == 3;
            foreach (Control c in new Control[] { lblRIn, lblROut, lblDirI, lblDiro, Rhlp, lblRInCap, lblROutCap })
                c.Visible = g < 3;
            setResistant();
        }

        private void cmbJedarTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbJedarGroup.SelectedIndex == 4)
                refreshMaterialNames();
            setResistant();
        }

        private void chkGA_CheckedChanged(object sender, EventArgs e)
        {
            txtGlassA.Enabled = chkGA.Checked;
            // Glass area and RG exclude each other, but unticking one does not re-tick the other.
            // Neither handler loops back, because an untick only disables its box.
            if (chkGA.Checked)
                chkRG.Checked = false;
        }

        private void chkRG_CheckedChanged(object sender, EventArgs e)
        {
            txtRG.Enabled = chkRG.Checked;
            if (chkRG.Checked)
                chkGA.Checked = false;
        }

        private void btnJedarRecord_Click(object sender, EventArgs e)
        {
            msg(saveJedar());
        }

        // Saves the element form; returns the refusal, or null when saved.
        private string saveJedar()
        {
            Dao dao = new Dao();
            string name = txtName.Text.Trim();
            int g = cmbJedarGroup.SelectedIndex, t = cmbJedarTyp.SelectedIndex;
            if (name == "")
                return "نام جدار را وارد کنید.";
            // The duplicate check is skipped only when an edit keeps its old name.
            if ((!editJedar || name != jedarOldName) && dao.checkForInertiaJedarExist(GlobalVar.projectId, name, false))
                return "نام جدار تکراری است.";
            float area = num(txtJedarA), glass = num(txtGlassA), rg = num(txtRG);
            // For a group 3 element with no area, area is derived as glass / RG; for example,
            // glass 3 with RG 0.5 gives area 6.
            if (area <= 0 && g == 3 && glass > 0 && rg > 0)
                area = glass / rg;
            if (area <= 0)
                return "مساحت جدار را وارد کنید.";
            if (g >= 3 && cmbJedarMaterial.Text == "")
                return "جنس جدار را انتخاب کنید.";
            // Ticking glass area gives RG = glass / area (area 6, glass 3 → RG 0.5); ticking RG
            // gives glass = RG × area (RG 0.25, area 8 → glass 2). Otherwise both are stored as 0,
            // and that includes every group other than 3.
            if (g == 3 && chkGA.Checked)
                rg = glass / area;
            else if (g == 3 && chkRG.Checked)
                glass = rg * area;
            else
                glass = rg = 0;
            GlobalVar.innerAir = lblRIn.Text;
            GlobalVar.outerAir = lblROut.Text;
            string madeOf = g >= 3 ? cmbJedarMaterial.Text : "", thickness = g == 3 ? cmbAirThick.Text : "";
            string curtain = (g == 3 && chkCurtain.Checked).ToString(), a = area.ToString(CultureInfo.InvariantCulture);
            // The frame is whatever part of the area is not glass, and exists only for group 3.
            float frame = g == 3 ? area - glass : 0;
            if (!editJedar)
                dao.Septums(GlobalVar.projectId.ToString(), name, g.ToString(), t.ToString(), a, madeOf, thickness, curtain, "0", "False",
                    lblRIn.Text, lblROut.Text, glass.ToString(CultureInfo.InvariantCulture), "False", dao.loadJedars(GlobalVar.projectId).Count + 1, frame, rg);
            else
                dao.EditSeptums(jedarId, name, g.ToString(), t.ToString(), a, madeOf, thickness, curtain, false, false, glass, frame, rg, 0);
            // Captured before reloading, because reselecting the node runs jedarTree_AfterSelect,
            // and that calls initJedarForm, which clears editJedar.
            bool isNew = !editJedar;
            reloadElements();
            foreach (TreeNode node in jedarTree.Nodes[0].Nodes)
                if (node.Text == name)
                    jedarTree.SelectedNode = node;
            disableEnableJedar(false);
            // A new element of groups 0-2 moves to the layer tab, since lockEmpty holds it in
            // cmbJedar until it has a layer.
            if (isNew && g < 3)
                jedarLayerTab.SelectedIndex = 1;
            return null;
        }

        private void btnLayerRecord_Click(object sender, EventArgs e)
        {
            msg(saveLayer());
        }

        // Saves the layer form (thickness in mm, MadeOf = Stuff ID); returns the refusal, or null when saved.
        private string saveLayer()
        {
            elementGroupNodeDto parent = cmbJedar.SelectedItem as elementGroupNodeDto;
            if (parent == null)
                return "جداری انتخاب نشده است.";
            if (selectedStuff == null)
                return "مصالح لایه را انتخاب کنید.";
            if (num(txtThick) <= 0)
                return "ضخامت لایه را وارد کنید.";
            Dao dao = new Dao();
            string iso = selectedStuff.IsIso.ToString(), per = chkPeripheral.Checked.ToString();
            if (!editLayer)
                dao.Septums(GlobalVar.projectId.ToString(), selectedStuff.Dec, parent.SeptumGroup.ToString(), parent.SeptumType.ToString(), "0",
                    selectedStuff.ID.ToString(), txtThick.Text, "False", parent.ID.ToString(), iso, "", "", "0", per, dao.findLayerCount(parent.ID, false) + 1, 0, 0);
            else
                dao.EditSeptums(layerId, selectedStuff.Dec, selectedStuff.ID.ToString(), txtThick.Text, iso, per, false, false, "0");
            reloadElements();
            // Called directly after the rebuild so that the selected element's view is refreshed
            // from the new layers.
            cmbJedar_SelectedIndexChanged(this, EventArgs.Empty);
            initiateLayerForm();
            disableEnableLayer(false);
            return null;
        }

        private void editBtn_Click(object sender, EventArgs e)
        {
            if (jedarId == 0)
            {
                msg("هیچ عنصر ساختمانی انتخاب نشده است.");
                return;
            }
            editJedar = true;
            jedarLayerTab.SelectedIndex = 0;
            disableEnableJedar(true);
            // Once an element has layers, its group can no longer be changed.
            if (new Dao().findLayerCount(jedarId, false) > 0)
                cmbJedarGroup.Enabled = false;
        }

        private void editLayerBtn_Click(object sender, EventArgs e)
        {
            if (layerId == 0)
            {
                msg("هیچ لایه ای انتخاب نشده است.");
                return;
            }
            editLayer = true;
            // Switches to the layer tab before unlocking the layer form.
            jedarLayerTab.SelectedIndex = 1;
            disableEnableLayer(true);
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            initJedarForm();
            disableEnableJedar(false);
        }

        private void cancelLayerBtn_Click(object sender, EventArgs e)
        {
            initiateLayerForm();
            disableEnableLayer(false);
        }
        #endregion
    }
}
