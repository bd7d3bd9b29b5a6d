/*
 * Keeps the list of building materials shown in the grid, where each record has a name, a dry
 * density, a thermal conductivity (lambda), a nominal thickness or thickness range and insulator
 * and homogeneous flags. Lambda is either typed in or derived from thickness and thermal
 * resistance. TextChanged handlers check each box with addStufFacade.checkForNumber and keep the
 * red required-field stars up to date. The edit and ID fields carry a record from a grid edit
 * click to addBtn_Click, which adds or updates, then rebinds the grid, clears the inputs, rebuilds
 * the owner's material tree and closes. The checkboxes switch between direct lambda entry, single
 * thickness and thickness range by enabling the matching boxes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;
using facade;

namespace caldenia
{
    public partial class addStuff : Form
    {
        /// <summary>
        /// Picks the update path in addBtn_Click. It is set by a grid edit click and cleared on
        /// load, after an update, by newBtn and after a delete.
        /// </summary>
        private bool edit = false;
        /// <summary>
        /// Key of the record chosen for editing, passed to stuffUpdate. It is 0 while no record is
        /// chosen.
        /// </summary>
        private Int32 ID = 0;

        public addStuff()
        {
            InitializeComponent();
            // The help namespace is the compiled help file in the application's startup folder.
            // The topic keyword is set again once the namespace is known, so F1 opens that topic.
            helpProvider1.HelpNamespace = System.Windows.Forms.Application.StartupPath + "\\caldenia_help.chm";
            helpProvider1.SetShowHelp(this, true);
            helpProvider1.SetHelpKeyword(this, "12.htm");
        }
        private void initiate()
        {
            // Only the seven text boxes are cleared and the checkboxes keep their state. Each
            // assignment raises that box's TextChanged handler, so the stars are reset through the
            // usual checks. Disabled thickness and R boxes skip their handlers.
            txtName.Text = "";
            txtRo.Text = "";
            txtR.Text = "";
            txtLanda.Text = "";
            txtthicFrom.Text = "";
            txtthick.Text = "";
            txtThickTo.Text = "";
        }
        //****************************************************************************************  
        // addBtn_Click
        //****************************************************************************************  
        private void addBtn_Click(object sender, EventArgs e)
        {

            // Each input is read as text, and a blank or "." becomes "0" so that the
            // Convert.ToSingle calls below have a number to parse. Density and lambda are then
            // checked before the branch on edit.
            String str = txtName.Text;
            String ro_ = txtRo.Text;
            if (ro_ == "" || ro_ == ".") ro_ = "0";

            String landa_ = txtLanda.Text;
            if (landa_ == "" || landa_ == ".") landa_ = "0";

            String r_ = txtR.Text;
            if (r_ == "") r_ = "0";

            String thickness_ = txtthick.Text;
            if (thickness_ == "" || thickness_ == ".") thickness_ = "0";

            String thickTo_ = txtThickTo.Text;
            if (thickTo_ == "" || thickTo_ == ".") thickTo_ = "0";

            String thickFrom_ = txtthicFrom.Text;
            if (thickFrom_ == "" || thickFrom_ == ".") thickFrom_ = "0";

            // One facade serves both the add and the update path. arr stays an empty list unless
            // one of them returns the refreshed list.
            facade.addStufFacade fac = new facade.addStufFacade();
            ArrayList arr = new ArrayList();
            // Empty fields and a lone "." were already replaced by "0", so this zero test is what
            // rejects a blank density.
            if (ro_ == "" || Convert.ToSingle(ro_) == 0)
            {
                MessageBox.Show("مقدار وزن مخصوص خشک را وارد کنید. ", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            else if (landa_ == "" || landa_ == "0")
            {
                // Reached when the lambda text is exactly "0" after the blank and "." replacement,
                // so a blank, "." or "0" box ends here. The numeric zero tests follow in the
                // branches below.
                MessageBox.Show("مقدار ضریب هدایت حرارتی مفید را وارد کنید. ", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            else
                if (edit == false)
                {
                    // An insulator over the lambda limit goes to the branch below, which refuses it.
                    if (txtName.Text != "" && !(chkIsIso.Checked && Convert.ToSingle(landa_) > (float)0.065))
                    {
                        // R is passed as an empty string, and the other values go in as normalised
                        // text. An empty result is reported as a duplicate name below. Any other
                        // result is the list bound to the grid.
                        arr = fac.add(str, ro_, landa_, "", thickness_, thickFrom_, thickTo_,chkIsIso.Checked,chkIsEqual.Checked);
                        if (arr.Count == 0)
                        {
                            MessageBox.Show("عنصر تعریف شده تکراری است.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                    else
                    {
                        // Only a blank name or an insulator whose lambda is above 0.065 gets here.
                        if (txtName.Text == "")
                        {
                            MessageBox.Show("نام عنصر وارد نشده است.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                            return;
                        }
                        else
                            if (txtLanda.Text != "" && txtLanda.Text != "." && Convert.ToSingle(txtLanda.Text) != 0)
                            {
                                // Same insulator limit as in chkIsIso_CheckedChanged, checked on
                                // save as in edit mode.
                                if (chkIsIso.Checked && Convert.ToSingle(txtLanda.Text) > (float)0.065)
                                {
                                    MessageBox.Show("ضریب هدایت حرارتی یک عایق باید کمتر از 0.065 باشد.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                                    // Unchecking chkIsIso runs chkIsIso_CheckedChanged, which also
                                    // unchecks and disables chkIsEqual. The form stays open so the
                                    // values can be corrected.
                                    chkIsIso.Checked = false;
                                    chkIsEqual.Enabled = chkIsIso.Checked;
                                    return;
                                }
                                else
                                {
                                    chkIsEqual.Checked = false;
                                    chkIsEqual.Enabled = chkIsIso.Checked;
                                }
                            }
                    }
                    // After a successful add the grid is rebound with the list from add, the
                    // inputs are cleared, the owner's material tree is rebuilt and the form
                    // closes, so one Confirm saves one record.
                    bindGrid(arr);
                    initiate();
                    RefreshTree();
                    Close();
                }
                else
                {
                    // Edit path. A blank name shows a message and keeps the form open with edit
                    // still true.
                    if (txtName.Text == "")
                    {
                        MessageBox.Show("نام عنصر وارد نشده است.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    }
                    else
                    {
                        // Same 0.065 insulator limit as the add path. A lower lambda only makes
                        // chkIsEqual's enabled state match chkIsIso.
                        if (txtLanda.Text != "" && txtLanda.Text != "." && Convert.ToSingle(txtLanda.Text) != 0)
                        {
                            if (chkIsIso.Checked && Convert.ToSingle(txtLanda.Text) > 0.065f)
                            {
                                MessageBox.Show("ضریب هدایت حرارتی یک عایق باید کمتر از 0.065 باشد.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                                chkIsIso.Checked = false;
                                chkIsEqual.Enabled = chkIsIso.Checked;
                                return;
                            }
                            else
                                chkIsEqual.Enabled = chkIsIso.Checked;
                        }
                        if (edit)
                        {
                            // All normalised texts are parsed here, so blank fields arrive as 0.
                            // For example, a blank thickness became "0" and normal_Thickness is 0.
                            bool isIso = chkIsIso.Checked;
                            bool isEqual = chkIsEqual.Checked;
                            float landa = Convert.ToSingle(landa_);
                            float density = Convert.ToSingle(ro_);
                            float normal_Thickness = Convert.ToSingle(thickness_);
                            float thickness_From = Convert.ToSingle(thickFrom_);
                            float thickness_To = Convert.ToSingle(thickTo_);
                            // Updates the record chosen by ID. The grid list is then fetched
                            // separately with formLoad.
                            fac.stuffUpdate(ID, str, density, landa, 254, 0, isIso, normal_Thickness, thickness_From, thickness_To, isEqual);
                            arr = fac.formLoad();
                            // Cleared so that a later Confirm would add rather than update the
                            // same record.
                            edit = false;
                            bindGrid(arr);
                            initiate();
                            RefreshTree();
                            Close();
                        }
                    }
                }
        }
        //****************************************************************************************  
        // addStuff_Load  
        //****************************************************************************************  
        private void addStuff_Load(object sender, EventArgs e)
        {
            // Fills the grid from formLoad and sets the starting input mode.
            facade.addStufFacade fac = new facade.addStufFacade();
            ArrayList arr = fac.formLoad();
            edit = false;
            bindGrid(arr);
            // Thickness and R boxes start disabled. They open only through chkThick or
            // chkThickFrom.
            disableEnable(false);
            chkIsEqual.Checked = false;
            // chkIsEqual stays disabled until chkIsIso is checked.
            chkIsEqual.Enabled = false;
            // Checking chkLanda raises chkLanda_CheckedChanged, so the form starts in direct
            // lambda entry with both thickness checkboxes unchecked and disabled.
            chkLanda.Checked = true;
        }
        //****************************************************************************************  
        // dataGridView1_CellContentClick  
        //****************************************************************************************  

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the edit image load the row's record into the inputs. Clicks on the delete
            // image remove the record after a usage check and a confirmation.
            Dao d = new Dao();
            addStufFacade af = new addStufFacade();
            // Row index -1 is the column header row.
            if (e.RowIndex == -1) return;
            // Cell 0 is the hidden ID column filled by bindGrid. Only the edit column makes it the ID
            // that the next Confirm updates when edit is true; a click elsewhere leaves ID as it was.
            Int32 id = 0;
            if (dataGridView1.Rows[e.RowIndex].Cells[0] != null) //Master Table ID
                id = (Int32)dataGridView1.Rows[e.RowIndex].Cells[0].Value;
            // Column indexes follow the order of Columns.AddRange in InitializeComponent: index 8
            // is the edit image column and 9 the delete image column.
            if (e.ColumnIndex == 8 && id != 0) //Edit
            {
                edit = true;
                ID = id;
                // The record is reloaded through Dao by its key text rather than read from the
                // grid. This also fills R and the thickness range, which the grid does not show.
                StuffDto dto = d.getStuff(ID.ToString());
                txtName.Text = dto.Dec;
                txtRo.Text = dto.RO.ToString();

                txtLanda.Text = dto.Landa.ToString();
                // While these boxes are disabled, as in direct lambda mode, their handlers skip,
                // so the loaded values do not recompute lambda. When they are enabled, setting
                // txtR below recomputes lambda from the thickness just loaded.
                txtthick.Text = dto.Thickness.ToString();
                txtthicFrom.Text = dto.MinThickness.ToString();
                txtThickTo.Text = dto.MaxThickness.ToString();
                txtR.Text = dto.R.ToString();
                chkIsEqual.Checked = dto.EqualInsulator;
                // Setting chkIsIso runs its handler against the lambda loaded above, which decides
                // whether chkIsEqual becomes usable.
                chkIsIso.Checked = dto.IsIso;

                RefreshTree();
            }
            else if (e.ColumnIndex == 9 && id != 0) //Delete
            {
                // A result of 1 blocks deletion with a message naming the material. Any other
                // value goes on to the confirmation.
                Int32 used = af.checkSeptums(id);
                // Cell 2 holds the name written by bindGrid.
                String st = (String)dataGridView1.Rows[e.RowIndex].Cells[2].Value;
                if (used == 1)
                {
                    MessageBox.Show(st + " در چند پروژه استفاده شده است. ", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
                else
                {
                    if (MessageBox.Show(" آیا می خواهید  " + st + "  را حذف کنید؟  ", "سوال!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // deleteStuff returns the remaining list, which rebinds the grid directly.
                        ArrayList arr = af.deleteStuff(id);
                        MessageBox.Show(st + " حذف شد. ", "اطلاعات!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading);
                        bindGrid(arr);
                        RefreshTree();
                        initiate();
                        // The fields are empty now, so the next Confirm adds, as after newBtn.
                        ID = 0;
                        edit = false;
                    }

                }
            }
        }
        //****************************************************************************************  
        // RefreshTree
        //**************************************************************************************** 
        private void RefreshTree()
        {
            // Without an owner nothing is refreshed. Only an owner of type inertia or MainForm
            // gets its tree rebuilt.
            if (this.Owner != null)
            {
                // This is an exact type test, so a subclass of inertia would not match.
                if (Owner.GetType() == typeof(inertia))
                {
                    Dao dao = new Dao();
                    ((inertia)Owner).stuffTree.Nodes[0].Nodes.Clear();
                    // The tree's children and the shared GlobalVar.stuffarr are both emptied
                    // before buildStuffTree runs on the root node with 0.
                    GlobalVar.stuffarr.Clear();
                    dao.buildStuffTree(((inertia)Owner).stuffTree.Nodes[0], 0);
                    ((inertia)Owner).stuffTree.Nodes[0].Expand();

                }
                else if (Owner.GetType() == typeof(MainForm))
                {
                    Dao dao = new Dao();
                    // On MainForm the tree belongs to the control at index 5 of panel2, which the
                    // casts below require to be a jedarDefine. With fewer than six controls
                    // nothing is refreshed.
                    if (((MainForm)Owner).panel2.Controls.Count > 5 && ((MainForm)Owner).panel2.Controls[5] != null)
                    {
                        ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).stuffTree.Nodes[0].Nodes.Clear();
                        GlobalVar.stuffarr.Clear();
                        dao.buildStuffTree(((jedarDefine)((MainForm)Owner).panel2.Controls[5]).stuffTree.Nodes[0], 0);
                        ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).stuffTree.Nodes[0].Expand();
                    }
                }
            }
        }
        //****************************************************************************************  
        // bindGrid
        //****************************************************************************************  
        private void bindGrid(ArrayList array)
        {
            // Rows are cleared first, so the row added in pass i is also Rows[i].
            dataGridView1.Rows.Clear();
            // A null or empty list leaves the grid empty.
            if (array != null && array.Count != 0)
            {
                for (int i = 0; i < array.Count; i++)
                {
                    StuffDto dto = (StuffDto)array[i];
                    dataGridView1.Rows.Add();
                    // Hidden column 0 keeps the record key that dataGridView1_CellContentClick
                    // reads back. Column 1 is a running number starting at 1, so the third record
                    // shows 3.
                    dataGridView1.Rows[i].Cells[0].Value = dto.ID;
                    dataGridView1.Rows[i].Cells[1].Value = i + 1;
                    dataGridView1.Rows[i].Cells[2].Value = dto.Dec;
                    dataGridView1.Rows[i].Cells[3].Value = dto.RO;
                    dataGridView1.Rows[i].Cells[4].Value = dto.Landa;

                    // R and the thickness range get no column. The two image columns take their
                    // images from the column definitions.
                    dataGridView1.Rows[i].Cells[5].Value = dto.Thickness;
                    dataGridView1.Rows[i].Cells[6].Value = dto.IsIso;
                    dataGridView1.Rows[i].Cells[7].Value = dto.EqualInsulator;
                }
            }

        }

        /// <summary>
        /// The checker result is handled as follows: 0 clears the box, 1 drops the last character
        /// and 2 accepts the text. Setting Text inside this handler raises it again, so the cleared
        /// or shortened text is checked in turn. A blank box is checked as "0".
        /// </summary>
        private void txtLanda_TextChanged(object sender, EventArgs e)
        {
            facade.addStufFacade af = new facade.addStufFacade();
            String str = txtLanda.Text;
            if (str == "")
                str = "0";
            Int32 checker = af.checkForNumber(str);
            if (checker == 0)
            {
                MessageBox.Show("عدد وارد کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                txtLanda.Text = "";
                lblStar.Visible = true;
                lblLandaStar.Visible = true;
            }
            else if (checker == 1)
            {
                MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                // Only the last character is removed, so "12.5" would become "12.", and the
                // re-raised handler checks that text.
                txtLanda.Text = str.Substring(0, str.Length - 1);
                lblStar.Visible = true;
                lblLandaStar.Visible = true;
            }
            else if (checker == 2 && str != "" && str != "." && Convert.ToSingle(str) != 0)
            {
                // A nonzero lambda clears its own star. updateGeneralStar hides the general note
                // only if name and density are also filled.
                lblLandaStar.Visible = false;
                updateGeneralStar();
            }
            else if (checker == 2 && str != "." && (str == "" || Convert.ToSingle(str) == 0))
            {
                // A zero or blank lambda keeps both stars. A lone "." matches neither accepted
                // branch and leaves the stars unchanged.
                lblLandaStar.Visible = true;
                lblStar.Visible = true;
            }
        }

        /// <summary>
        /// Enables or disables all four thickness and R boxes together. It is called with false
        /// whenever neither thickness mode is active.
        /// </summary>
        private void disableEnable(bool val)
        {
            txtthick.Enabled = val;
            txtthicFrom.Enabled = val;
            txtThickTo.Enabled = val;
            txtR.Enabled = val;

        }
        /// <summary>
        /// A val of true gives single-thickness mode and false gives range mode. txtR is enabled in
        /// both. The range start is always cleared, while the range end keeps its text.
        /// </summary>
        private void enableSingleThick(bool val)
        {
            txtthick.Enabled = val;
            txtthicFrom.Enabled = !val;
            // In single mode the box is already disabled here, so its handler skips. In range mode
            // it is enabled first and the handler runs on the blank text.
            txtthicFrom.Text = "";
            txtThickTo.Enabled = !val;
            txtR.Enabled = true;
        }

        private void chkThick_CheckedChanged(object sender, EventArgs e)
        {
            if (chkThick.Checked)
            {
                // The other box is unchecked first. Its handler then calls disableEnable(false),
                // and enableSingleThick(true) runs afterwards, so the enabled state set here is the one that
                // stays.
                chkThickFrom.Checked = false;
                enableSingleThick(true);
            }
            else if (!chkThick.Checked)
            {
                // Unchecking chkThick closes every thickness and R box, including when
                // chkThickFrom or chkLanda unchecks it.
                disableEnable(false);
            }
        }

        private void chkThickFrom_CheckedChanged(object sender, EventArgs e)
        {
            if (chkThickFrom.Checked)
            {
                // Same order as in chkThick_CheckedChanged. Unchecking chkThick disables
                // everything first, then enableSingleThick(false) opens the range fields.
                chkThick.Checked = false;
                enableSingleThick(false);
            }
            if (!chkThickFrom.Checked)
            {
                // Checking this box never reaches here because of the earlier if. The branch runs
                // when the box is unchecked, also from chkThick_CheckedChanged or
                // chkLanda_CheckedChanged.
                disableEnable(false);
            }
        }

        private void txtRo_TextChanged(object sender, EventArgs e)
        {
            // Same pattern as txtLanda_TextChanged, applied to density and lblRoStar.
            facade.addStufFacade af = new facade.addStufFacade();
            String str = txtRo.Text;
            if (str == "")
                str = "0";
            Int32 checker = af.checkForNumber(str);
            if (checker == 0)
            {
                MessageBox.Show("عدد وارد کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                txtRo.Text = "";
                lblStar.Visible = true;
                lblRoStar.Visible = true;

            }
            else if (checker == 1)
            {
                MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                txtRo.Text = str.Substring(0, str.Length - 1);
                lblStar.Visible = true;
                lblRoStar.Visible = true;
            }
            else if (checker == 2 && str != "" && str != "." && Convert.ToSingle(str) != 0)
            {
                lblRoStar.Visible = false;
                updateGeneralStar();
            }
            else if (checker == 2 && str != "." && (str == "" || Convert.ToSingle(str) == 0))
            {
                lblRoStar.Visible = true;
                lblStar.Visible = true;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // A blank lambda or density is set to "0", which raises their own handlers and shows
            // their stars. It also gives Convert.ToSingle below a number to parse.
            if (txtLanda.Text == "")
                txtLanda.Text = "0";
            if (txtRo.Text == "")
                txtRo.Text = "0";

            if (txtName.Text == "")
            {
                lblNameStar.Visible = true;
                lblStar.Visible = true;
            }
            else
            {
                lblNameStar.Visible = false;
                // The general note is hidden only when density and lambda are both nonzero, for
                // example "1800" and "0.7". A "." in either box keeps the note.
                if (txtRo.Text != "" && txtRo.Text != "." && Convert.ToSingle(txtRo.Text) != 0 && txtLanda.Text != "" && txtLanda.Text != "." && Convert.ToSingle(txtLanda.Text) != 0)
                    lblStar.Visible = false;
                else
                    lblStar.Visible = true;
            }
        }

        private void chkIsIso_CheckedChanged(object sender, EventArgs e)
        {
            // An insulator needs lambda at or below 0.065. A lambda of 0.04 enables chkIsEqual,
            // while 0.08 shows a message and unchecks the box. A blank, "." or zero lambda is let
            // through here and checked again on Confirm.
            if (chkIsIso.Checked)
            {
                if (txtLanda.Text != "" && txtLanda.Text != "." && Convert.ToSingle(txtLanda.Text) != 0)
                {
                    if (Convert.ToSingle(txtLanda.Text) > 0.065f)
                    {
                        MessageBox.Show("ضریب هدایت حرارتی یک عایق باید کمتر از 0.065 باشد.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                        // Unchecking re-enters this handler through the else branch, which clears
                        // and disables chkIsEqual.
                        chkIsIso.Checked = false;
                    }
                    else
                        chkIsEqual.Enabled = chkIsIso.Checked;
                }
                else
                    chkIsEqual.Enabled = chkIsIso.Checked;
            }
            else
            {
                chkIsEqual.Checked = false;
                // chkIsEqual can only be used while chkIsIso is checked.
                chkIsEqual.Enabled = chkIsIso.Checked;
            }
        }

        private void txtR_TextChanged(object sender, EventArgs e)
        {
            // Runs only while the box is enabled, so values set in a disabled mode are not
            // checked. A blank box is checked as "0".
            if (txtR.Enabled)
            {
                String str = txtR.Text;
                if (str == "")
                    str = "0";
                facade.addStufFacade af = new facade.addStufFacade();
                Int32 checker = af.checkForNumber(str);
                if (checker == 0)
                {
                    MessageBox.Show("عدد وارد کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    txtR.Text = "";
                    lblStar.Visible = true;
                    lblRStar.Visible = true;
                }
                else if (checker == 1)
                {
                    MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    txtR.Text = str.Substring(0, str.Length - 1);
                    lblRStar.Visible = false;
                }
                else if (checker == 2 && str != "" && str != "." && Convert.ToSingle(str) != 0)
                {
                    lblRStar.Visible = false;
                    String th = txtthick.Text;
                    if (th == "" || th == ".")
                        th = "0";
                    // Thickness is in mm and R in m2.K/W, so the factor 1000 turns mm into metres.
                    // For example, 100 mm with R 2.5 gives 100 / 2500 = 0.04, written rounded to
                    // three places. A blank thickness gives 0.
                    float landa = Convert.ToSingle(th) / (1000 * Convert.ToSingle(str));
                    // Setting txtLanda raises txtLanda_TextChanged, which checks the derived value
                    // and updates its star.
                    txtLanda.Text = Math.Round(landa, 3).ToString();
                    updateGeneralStar();
                }
                else if (checker == 2 && str != "." && (str == "" || Convert.ToSingle(str) == 0))
                {
                    lblRStar.Visible = true;
                    lblStar.Visible = true;
                    // Without a usable R the derived lambda is cleared.
                    txtLanda.Text = "";
                }
            }

        }

        private void txtthick_TextChanged(object sender, EventArgs e)
        {
            if (txtthick.Enabled)
            {
                facade.addStufFacade af = new facade.addStufFacade();
                String str = txtthick.Text;
                // Unlike the other boxes, blank text goes to checkForNumber unchanged, and the
                // last branch tests for it directly.
                Int32 checker = af.checkForNumber(str);
                if (checker == 0)
                {
                    MessageBox.Show("عدد وارد کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    txtthick.Text = "";
                    lblStar.Visible = true;
                    lblThickStar.Visible = true;
                }
                else if (checker == 1)
                {
                    MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    txtthick.Text = str.Substring(0, str.Length - 1);
                    lblThickStar.Visible = false;
                }
                else if (checker == 2 && str != "" && str != "." && Convert.ToSingle(str) != 0)
                {
                    lblThickStar.Visible = false;
                    if (txtR.Text != "" && txtR.Text != "." && Convert.ToSingle(txtR.Text) != 0)
                    {
                        // Same thickness-over-R formula as txtR_TextChanged. For example, 200 mm
                        // with R 0.25 gives 200 / 250 = 0.8. Lambda is computed only when R
                        // already holds a nonzero number.
                        float landa = Convert.ToSingle(str) / (1000 * Convert.ToSingle(txtR.Text));
                        txtLanda.Text = Math.Round(landa, 3).ToString();

                    }
                    updateGeneralStar();
                }
                else if (checker == 2 && str != "." && (str == "" || Convert.ToSingle(str) == 0))
                {
                    lblThickStar.Visible = true;
                    lblStar.Visible = true;
                    // A zero or blank thickness clears the derived lambda.
                    txtLanda.Text = "";
                }
            }

        }

        private void txtthicFrom_TextChanged(object sender, EventArgs e)
        {
            if (txtthicFrom.Enabled)
            {
                facade.addStufFacade af = new facade.addStufFacade();
                // The check runs on the raw text, before a blank is turned into "0" for the
                // comparisons below.
                Int32 checker = af.checkForNumber(txtthicFrom.Text);
                String str = txtthicFrom.Text;
                if (str == "")
                    str = "0";
                // A blank or "." thickness becomes "0". In range mode txtthick is disabled, so its
                // handler does not react.
                if (txtthick.Text == "" || txtthick.Text == ".")
                    txtthick.Text = "0";
                if (checker == 0)
                {
                    MessageBox.Show("عدد وارد کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    txtthicFrom.Text = "";
                    lblStar.Visible = true;
                    lblThickFromStar.Visible = true;
                }
                else if (checker == 1)
                {
                    MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    str = str.Substring(0, str.Length - 1);
                    // Setting Text re-raises this handler on the shortened start. The end
                    // comparison then refuses a start above a nonzero end and clears it.
                    txtthicFrom.Text = str;
                    String end = txtThickTo.Text;
                    if (end == "" || end == ".")
                        end = "0";
                    if (end != "" && str != "." && Convert.ToSingle(end) != 0)
                    {
                        if (Convert.ToSingle(end) < Convert.ToSingle(str))
                        {
                            MessageBox.Show("مقدار انتهایی باید بزرگتر و یا مساوی با مقدار ابتدایی باشد.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                            txtthicFrom.Text = "";
                            lblThickFromStar.Visible = true;
                            return;
                        }
                        else
                            lblThickFromStar.Visible = false;
                    }
                    else
                        lblThickFromStar.Visible = true;
                }
                else if (checker == 2 && str != "" && str != "." && Convert.ToSingle(str) != 0)
                {
                    String end = txtThickTo.Text;
                    if (end == "" || end == ".")
                        end = "0";
                    if (end != "" && Convert.ToSingle(end) != 0 )
                    {
                        if (Convert.ToSingle(end) >= Convert.ToSingle(str))
                        {
                            lblThickFromStar.Visible = false;
                            // The range midpoint becomes the thickness, rounded to two places. For
                            // example, 40 and 65 give 52.5.
                            float th = (Convert.ToSingle(str) + Convert.ToSingle(end)) / 2;
                            txtthick.Text = Math.Round(th, 2).ToString();
                        }
                        else
                        {
                            // An inverted range, with the end below the start, clears the
                            // thickness but keeps the start until the box is left.
                            txtthick.Text = "";
                            lblThickFromStar.Visible = true;
                        }
                    }
                    else
                    {
                        // Without an end value the range is incomplete, so the stars stay.
                        lblThickFromStar.Visible = true;
                        lblStar.Visible = true;
                    }
                    // The midpoint is empty when the range was just found inverted above.
                    if (txtR.Text != "" && txtR.Text != "." && Convert.ToSingle(txtR.Text) != 0 && txtthick.Text != "")
                    {
                        // Lambda comes from the midpoint and is rounded to two places here rather
                        // than three. For example, 50 mm with R 1.25 gives 50 / 1250 = 0.04.
                        float landa = Convert.ToSingle(txtthick.Text) / (1000 * Convert.ToSingle(txtR.Text));
                        txtLanda.Text = Math.Round(landa, 2).ToString();
                    }
                    updateGeneralStar();
                }
                else if (checker == 2 && (str == "" || str == "0"))
                {
                    lblThickFromStar.Visible = true;
                    lblStar.Visible = true;
                    // A blank or zero start clears the derived thickness.
                    txtthick.Text = "";
                }
            }
        }

        private void txtThickTo_TextChanged(object sender, EventArgs e)
        {
            if (txtThickTo.Enabled)
            {
                facade.addStufFacade af = new facade.addStufFacade();
                // Mirror of txtthicFrom_TextChanged for the range end, with the comparisons
                // reversed so that the start must not exceed the end.
                Int32 checker = af.checkForNumber(txtThickTo.Text);
                String str = txtThickTo.Text;
                if (str == "")
                    str = "0";
                if (txtthick.Text == "" || txtthick.Text == ".")
                    txtthick.Text = "0";
                if (checker == 0)
                {
                    MessageBox.Show("عدد وارد کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    txtThickTo.Text = "";
                    lblStar.Visible = true;
                    lblThickFromStar.Visible = true;

                }
                else if (checker == 1)
                {
                    MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    str = str.Substring(0, str.Length - 1);
                    txtThickTo.Text = str;
                    String start = txtthicFrom.Text;
                    if (start == "" || start == ".")
                        start = "0";
                    if (start != "" && str != "." && Convert.ToSingle(start) != 0)
                    {
                        // For example, a start of 80 against a shortened end of 6 is refused and
                        // the end box is cleared.
                        if (Convert.ToSingle(start) > Convert.ToSingle(str))
                        {
                            MessageBox.Show("مقدار انتهایی باید بزرگتر و یا مساوی با مقدار ابتدایی باشد.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                            txtThickTo.Text = "";
                            lblThickFromStar.Visible = true;
                            return;
                        }
                        else
                            lblThickFromStar.Visible = false;
                    }
                    else
                        lblThickFromStar.Visible = true;
                }
                else if (checker == 2 && str != "" && str != "." && Convert.ToSingle(str) != 0)
                {
                    String start = txtthicFrom.Text;
                    if (start == "" || start == ".")
                        start = "0";
                    if (start != "" && Convert.ToSingle(start) != 0)
                    {
                        if (Convert.ToSingle(start) <= Convert.ToSingle(str))
                        {
                            lblThickFromStar.Visible = false;
                            float th = (Convert.ToSingle(str) + Convert.ToSingle(start)) / 2;
                            // The midpoint is written unrounded here. For example, 40 and 55 give
                            // 47.5.
                            txtthick.Text = th.ToString();
                        }
                        else
                        {
                            txtthick.Text = "";
                            lblThickFromStar.Visible = true;
                        }
                    }
                    else
                    {
                        lblThickFromStar.Visible = true;
                        lblStar.Visible = true;
                    }
                    // A zero thickness is also excluded here, so lambda is not recomputed while
                    // the start is missing and the thickness is still "0".
                    if (txtR.Text != "" && txtR.Text != "." && Convert.ToSingle(txtR.Text) != 0 && txtthick.Text != "" && Convert.ToSingle(txtthick.Text) != 0)
                    {
                        float landa = Convert.ToSingle(txtthick.Text) / (1000 * Convert.ToSingle(txtR.Text));
                        txtLanda.Text = Math.Round(landa, 2).ToString();
                    }
                    updateGeneralStar();
                }
                else if (checker == 2 && str == "0") // an empty box was turned into "0" above
                {
                    lblThickFromStar.Visible = true;
                    lblStar.Visible = true;
                }
            }
        }

        private void updateGeneralStar()
        {
            // Only the name, density and lambda stars decide the general note. The thickness and R
            // stars do not.
            if (lblNameStar.Visible == false && lblRoStar.Visible == false && lblLandaStar.Visible == false)
                lblStar.Visible = false;
            else
                lblStar.Visible = true;
        }

        private void txtthicFrom_Leave(object sender, EventArgs e)
        {
            // While the user types, an inverted range only clears the thickness. Leaving the start
            // box also clears the start and lambda, for example a start of 120 against an end of
            // 100.
            String end = txtThickTo.Text;
            if (end == "" || end == ".")
                end = "0";
            String start = txtthicFrom.Text;
            if (start == "" || start == ".")
                start = "0";
            // Compares only when the end holds something other than blank, "." or exactly "0".
            if (end != "0")
            {
                if (start != "" && Convert.ToSingle(start) != 0)
                {
                    if (Convert.ToSingle(start) > Convert.ToSingle(end))
                    {
                        MessageBox.Show("مقدار انتهایی باید بزرگتر و یا مساوی با مقدار ابتدایی باشد.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                        txtthicFrom.Text = "";
                        txtthick.Text = "";
                        txtLanda.Text = "";
                        return;
                    }
                }
            }
        }

        private void txtThickTo_Leave(object sender, EventArgs e)
        {
            // Same check from the end box. An end below a set start clears the end, thickness and
            // lambda, for example an end of 30 against a start of 50.
            String start = txtthicFrom.Text;
            if (start == "" || start == ".")
                start = "0";
            String end = txtThickTo.Text;
            if (end == "" || end == ".")
                end = "0";
            if (start != "0")
            {
                if (end != "" && Convert.ToSingle(end) != 0)
                {
                    if (Convert.ToSingle(end) < Convert.ToSingle(start))
                    {
                        MessageBox.Show("مقدار انتهایی باید بزرگتر و یا مساوی با مقدار ابتدایی باشد.", "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                        txtThickTo.Text = "";
                        txtthick.Text = "";
                        txtLanda.Text = "";
                        return;
                    }
                }
            }
        }

        private void chkLanda_CheckedChanged(object sender, EventArgs e)
        {
            // Checking unchecks both thickness checkboxes, whose handlers call
            // disableEnable(false), and then disables them so lambda is typed directly. Unchecking
            // enables the checkboxes, but the thickness and R boxes stay disabled until one of
            // them is checked.
            if (chkLanda.Checked)
            {
                chkThick.Checked = false;
                chkThickFrom.Checked = false;
                chkThick.Enabled = false;
                chkThickFrom.Enabled = false;
                txtLanda.Enabled = true;
            }
            else
            {
                chkThick.Checked = false;
                chkThickFrom.Checked = false;
                chkThick.Enabled = true;
                chkThickFrom.Enabled = true;
                // While disabled, txtLanda is still written by the thickness and R handlers.
                // txtLanda_TextChanged has no Enabled test, so it checks those values too.
                txtLanda.Enabled = false;
            }
        }

        private void newBtn_Click(object sender, EventArgs e)
        {
            // Clears the inputs and drops the edit selection, so the next Confirm adds a new
            // record.
            initiate();
            ID = 0;
            edit = false;
        }

        private void nameHelp_Click(object sender, EventArgs e)
        {
            // Each help icon attaches its text on click, so the tooltip appears on hover only
            // after the first click on that icon.
            toolTip1.SetToolTip(nameHelp, "نام عنصر را وارد نمایید.");

        }

        private void roHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(roHelp, "وزن مخصوص خشک را وارد نمایید.");
        }

        private void landaHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(landaHelp, "در صورت اطلاع از مقدار این گزینه،آن را انتخاب کنید تا فعال شود سپس مقدار را وارد نمایید." + Environment.NewLine + " در صورت نیاز به محاسبه آن را فعال کنید و قسمتهای ضخامت و مقاومت حرارتی را وارد نمایید.");
        }

        private void insoHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(insoHelp, "در صورتی که عنصر مورد نظر عایق می باشد این گزینه را انتخاب کنید.");
        }

        private void equalHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(equalHelp, "در صورت همگن بودن عنصر عایق آن را انتخاب کنید.");
        }

        private void rHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(rHelp, "مقاومت حرارتی عنصر را وارد نمایید.");
        }

        private void thickHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(thickHelp, "ضخامت عنصر را وارد نمایید.");
        }

        private void thickToFrom_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(thickToFrom, "محدوده ضخامت را در صورت وجود تعیین کنید.");
        }

        private void newBtn_MouseHover(object sender, EventArgs e)
        {
            // The text is attached on the first hover and shows on later hovers.
            toolTip1.SetToolTip(newBtn, "برای تعریف عنصر دیگر یا لغو ویرایش، این دکمه را کلیک کنید.");
        }

        private void addBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(addBtn, "برای ثبت تغییرات این دکمه را کلیک کنید.");
        }

        private void exitBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(exitBtn, "خروج");
        }

        private void exitBtn_Click(object sender, EventArgs e)
        {
            // Closes without saving anything not yet confirmed.
            Close();
        }

        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // OwnerDraw is set on toolTip1, so this handler draws the background and right-aligns
            // the text for the right-to-left form.
            e.DrawBackground();
            e.DrawText(TextFormatFlags.Right);
        }

        private void winBtn_Click(object sender, EventArgs e)
        {
            // The door and window form gets this form's owner as its own owner, and ShowDialog
            // blocks here until it closes.
            frmwinDoor form = new frmwinDoor();
            form.Owner = this.Owner; // to tell form who is its Owner/Parent
            form.ShowDialog();
        }
    }
}
