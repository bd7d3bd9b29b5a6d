/*
 * Keeps two user-defined lists, window types and door types, each with a grid, input boxes, and
 * save, edit and delete actions through newWinFacade. The edit column of a grid loads a row into
 * the inputs and sets that kind's edit flag, id and old name; save then sends an update, and
 * otherwise an insert. The btnNew handlers reload the grid and reset that state, and they run on
 * load and after each save and delete. Every change also refreshes the material names on the
 * owner's element page.
 */
using System;
using System.Windows.Forms;
using commonlayer;
using facade;

namespace caldenia
{
    /// <summary>
    /// The user's own window and door types. Their names are the MadeOf of window and door elements.
    /// </summary>
    public partial class frmwinDoor : Form
    {
        private newWinFacade fac = new newWinFacade();
        /// <summary>
        /// Edit state for each kind: the flag chooses update over insert, the id is sent as the
        /// record ID, and the old name lets an edited item keep its own name without failing the
        /// duplicate check.
        /// </summary>
        private bool editWin, editDoor;
        private int winId, doorId;
        private string winOldName, doorOldName;

        public frmwinDoor()
        {
            InitializeComponent();
        }

        private void frmwinDoor_Load(object sender, EventArgs e)
        {
            // Both reset handlers run once, so the grids are filled and the inputs start empty
            // with the first item of each combo selected.
            btnNewWin_Click(this, e);
            btnNewDoor_Click(this, e);
        }

        private static void msg(string text)
        {
            MessageBox.Show(text, "خطا!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
        }

        private static bool askDelete(string name)
        {
            return MessageBox.Show(" آیا می خواهید  " + name + "  را حذف کنید؟  ", "سوال!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == DialogResult.Yes;
        }

        // The jedarDefine page lists the window and door names in cmbJedarMaterial.
        private void refreshOwner()
        {
            // With an owner other than MainForm, nothing is refreshed.
            if (Owner is MainForm)
                ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).refreshMaterialNames();
        }

        #region windows
        private void bindWin()
        {
            gridWin.Rows.Clear();
            foreach (WindowTypeDto w in fac.fetchNewWin())
                gridWin.Rows.Add(w.ID, w.Name, w.Diameter, w.u);
        }

        private void btnNewWin_Click(object sender, EventArgs e)
        {
            bindWin();
            editWin = false;
            // With editWin false and id 0, the next save inserts.
            winId = 0;
            txtWinName.Text = txtThick.Text = txtWinU.Text = "";
            cmbGlassType.SelectedIndex = cmbProfil.SelectedIndex = cmbAngle.SelectedIndex = 0;
        }

        // Saves the window in the inputs: a new one, or the one picked with the edit column.
        private void btnSaveWin_Click(object sender, EventArgs e)
        {
            string name = txtWinName.Text;
            // Thickness and U must pass isNumber because Convert.ToSingle parses them below.
            if (name == "" || !jedarDefine.isNumber(txtThick.Text) || !jedarDefine.isNumber(txtWinU.Text))
            {
                msg("نام، ضخامت لایه هوا و U را به درستی وارد کنید.");
                return;
            }
            // The duplicate check runs only on insert or when an edit changed the name. Editing a
            // window named A and saving it as A skips the check; saving it as B runs it.
            if ((!editWin || name != winOldName) && fac.checkWindowForExist(name))
            {
                msg("نام وارد شده تکراری است.");
                return;
            }
            newWinTypDto dto = new newWinTypDto();
            dto.ID = winId;
            dto.name = name;
            dto.Thick = Convert.ToSingle(txtThick.Text);
            dto.glassType = cmbGlassType.SelectedIndex;
            // The profile is stored as its text, while glass type and angle are stored as indexes.
            dto.profil = cmbProfil.Text;
            dto.angle = cmbAngle.SelectedIndex;
            dto.u = Convert.ToSingle(txtWinU.Text);
            // The second argument is true for a new window and false for an update of winId.
            fac.insertNewWin(dto, !editWin);
            // The reset clears the edit state, so the next save inserts again.
            btnNewWin_Click(this, EventArgs.Empty);
            refreshOwner();
        }

        /// <summary>Column 4 edits the row, column 5 deletes it unless an element uses the name.</summary>
        private void gridWin_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Cells 0 and 1 hold the id and the name in the order bindWin adds them.
            int id = (int)gridWin.Rows[e.RowIndex].Cells[0].Value;
            string name = (string)gridWin.Rows[e.RowIndex].Cells[1].Value;
            if (e.ColumnIndex == 4)
            {
                newWinTypDto dto = fac.fetchNewWin(id);
                editWin = true;
                winId = id;
                winOldName = txtWinName.Text = dto.name;
                txtThick.Text = dto.Thick.ToString();
                // Stored values are mapped back to valid combo indexes. Glass type or angle other
                // than 1 shows as 0, and a profile text missing from the list gives IndexOf −1,
                // which Math.Max turns into 0.
                cmbGlassType.SelectedIndex = dto.glassType == 1 ? 1 : 0;
                cmbProfil.SelectedIndex = Math.Max(0, cmbProfil.Items.IndexOf(dto.profil));
                cmbAngle.SelectedIndex = dto.angle == 1 ? 1 : 0;
                txtWinU.Text = dto.u.ToString();
            }
            else if (e.ColumnIndex == 5)
            {
                // The use check goes by name, and a result of 1 blocks the delete.
                if (fac.isExistwindoor(name) == 1)
                    msg("این نوع در پروژه ای استفاده شده است و قابل حذف نیست.");
                else if (askDelete(name))
                    delWin(id);
            }
        }

        private void delWin(int id)
        {
            fac.delNewWin(id);
            // The reset also ends any edit of the deleted window, so a later save cannot target
            // its id.
            btnNewWin_Click(this, EventArgs.Empty);
            refreshOwner();
        }
        #endregion

        #region doors
        private void bindDoor()
        {
            gridDoor.Rows.Clear();
            foreach (DoorDto d in fac.loadDoortyp())
                gridDoor.Rows.Add(d.ID, d.Desc, d.u);
        }

        private void btnNewDoor_Click(object sender, EventArgs e)
        {
            bindDoor();
            editDoor = false;
            doorId = 0;
            txtDoorDesc.Text = txtMaterial.Text = txtDoorU.Text = "";
            cmbDoorTyp.SelectedIndex = cmbDoorGlass.SelectedIndex = cmbAround.SelectedIndex = 0;
        }

        // Saves the door in the inputs: a new one, or the one picked with the edit column.
        private void btnSaveDoor_Click(object sender, EventArgs e)
        {
            string name = txtDoorDesc.Text;
            if (name == "" || !jedarDefine.isNumber(txtDoorU.Text))
            {
                msg("نام و U را به درستی وارد کنید.");
                return;
            }
            if ((!editDoor || name != doorOldName) && fac.checkDoorForExist(name))
            {
                msg("نام وارد شده تکراری است.");
                return;
            }
            DoorDto dto = new DoorDto();
            dto.ID = doorId;
            dto.Desc = name;
            // Unlike the window profile, every door field chosen from a combo is stored as its
            // index.
            dto.DoorTyp = cmbDoorTyp.SelectedIndex;
            dto.material = txtMaterial.Text;
            dto.glassTyp = cmbDoorGlass.SelectedIndex;
            dto.around = cmbAround.SelectedIndex;
            dto.u = Convert.ToSingle(txtDoorU.Text);
            fac.insertNewDoor(dto, !editDoor);
            btnNewDoor_Click(this, EventArgs.Empty);
            refreshOwner();
        }

        /// <summary>Column 3 edits the row, column 4 deletes it unless an element uses the name.</summary>
        private void gridDoor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int id = (int)gridDoor.Rows[e.RowIndex].Cells[0].Value;
            string name = (string)gridDoor.Rows[e.RowIndex].Cells[1].Value;
            if (e.ColumnIndex == 3)
            {
                DoorDto dto = fac.fetchNewDoor(id);
                editDoor = true;
                doorId = id;
                doorOldName = txtDoorDesc.Text = dto.Desc;
                // Door type and glass type outside 0 to 2 fall back to 0, and a surround value
                // other than 1 shows as 0.
                cmbDoorTyp.SelectedIndex = dto.DoorTyp >= 0 && dto.DoorTyp <= 2 ? dto.DoorTyp : 0;
                txtMaterial.Text = dto.material;
                cmbDoorGlass.SelectedIndex = dto.glassTyp >= 0 && dto.glassTyp <= 2 ? dto.glassTyp : 0;
                cmbAround.SelectedIndex = dto.around == 1 ? 1 : 0;
                txtDoorU.Text = dto.u.ToString();
            }
            else if (e.ColumnIndex == 4)
            {
                // Windows and doors share the same by-name use check.
                if (fac.isExistwindoor(name) == 1)
                    msg("این نوع در پروژه ای استفاده شده است و قابل حذف نیست.");
                else if (askDelete(name))
                    delDoor(id);
            }
        }

        private void delDoor(int id)
        {
            fac.delNewDoor(id);
            btnNewDoor_Click(this, EventArgs.Empty);
            refreshOwner();
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
