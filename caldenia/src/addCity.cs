/*
 * A form for maintaining the city list. On Load it fills the grid from addCityFacade.formLoad and
 * resets the inputs. Each grid row keeps its cityDto in Tag, so the edit and delete image columns
 * act on that record. The cityId field decides whether save adds (0) or updates (the id set by
 * loadCity). Each change rebinds the grid from the list the facade returns.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using commonlayer;
using facade;

namespace caldenia
{
    public partial class addCity : Form
    {
        // the city being edited; 0 for a new one
        private int cityId;

        public addCity()
        {
            InitializeComponent();
        }

        private void addCity_Load(object sender, EventArgs e)
        {
            bind(new addCityFacade().formLoad());
            clearInputs();
        }

        private void bind(ArrayList cities)
        {
            gridCity.Rows.Clear();
            foreach (cityDto c in cities)
            {
                // Temp values 1 to 3 show as combo item Temp - 1, so Temp 2 shows the second item;
                // any other value shows as the bare number.
                int i = gridCity.Rows.Add(c.ID, c.Name, c.Temp >= 1 && c.Temp <= 3 ? cmbTemp.Items[c.Temp - 1] : c.Temp, c.IsBig, c.Hot, c.Cold, c.Wet, colEdit.Image, colDelete.Image);
                // gridCity_CellContentClick reads this Tag back as the row's cityDto.
                gridCity.Rows[i].Tag = c;
            }
        }

        private void clearInputs()
        {
            // Resetting to 0 puts save back into add mode.
            cityId = 0;
            txtCityName.Text = "";
            // Index 0 makes save send temp 1.
            cmbTemp.SelectedIndex = 0;
            chkBig.Checked = chkHot.Checked = chkCold.Checked = chkWet.Checked = false;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clearInputs();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            save();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a new city or updates the one being edited; a duplicate new name keeps the inputs.
        /// </summary>
        public bool save()
        {
            string name = txtCityName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("نام شهر را وارد کنید.", "مبنا19");
                return false;
            }
            // Combo index 0..2 becomes temp 1..3, matching the mapping in bind and loadCity.
            int temp = cmbTemp.SelectedIndex + 1;
            addCityFacade f = new addCityFacade();
            if (cityId == 0)
            {
                bind(f.add(name, temp, chkBig.Checked, !chkBig.Checked, chkHot.Checked, chkCold.Checked, chkWet.Checked));
                // When the facade reports isExists after add, the method returns before
                // clearInputs, so the user's entries stay in the inputs.
                if (f.isExists)
                    return false;
            }
            else
            {
                f.updateCity(cityId, name, temp, chkBig.Checked, chkCold.Checked /*sarma*/, chkHot.Checked /*garma*/, chkWet.Checked);
                // updateCity returns no list, so the grid is reloaded separately.
                bind(f.formLoad());
            }
            clearInputs();
            return true;
        }

        /// <summary>
        /// Puts a city into the inputs for editing (the edit column).
        /// </summary>
        public void loadCity(cityDto c)
        {
            cityId = c.ID;
            txtCityName.Text = c.Name;
            // An out-of-range Temp falls back to the first item.
            cmbTemp.SelectedIndex = c.Temp >= 1 && c.Temp <= 3 ? c.Temp - 1 : 0;
            chkBig.Checked = c.IsBig;
            chkHot.Checked = c.Hot;
            chkCold.Checked = c.Cold;
            chkWet.Checked = c.Wet;
        }

        /// <summary>
        /// Deletes a city no project uses; false (nothing deleted) when one does.
        /// </summary>
        public bool deleteCity(int id)
        {
            addCityFacade f = new addCityFacade();
            // A nonzero checkCity result means a project uses the city, so nothing is deleted.
            if (f.checkCity(id) != 0)
                return false;
            bind(f.delCity(id));
            // Without this, a later save would update the id of a city that no longer exists.
            if (id == cityId)
                clearInputs();
            return true;
        }

        private void gridCity_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have RowIndex -1 and no Tag to read.
            if (e.RowIndex < 0)
                return;
            cityDto c = (cityDto)gridCity.Rows[e.RowIndex].Tag;
            if (e.ColumnIndex == colEdit.Index)
                loadCity(c);
            else if (e.ColumnIndex == colDelete.Index)
            {
                // The usage check runs before the confirmation, so a city in use is refused
                // without asking; deleteCity checks again itself.
                if (new addCityFacade().checkCity(c.ID) != 0)
                    MessageBox.Show("این شهر در پروژه ای استفاده شده است و قابل حذف نیست.", "مبنا19");
                else if (MessageBox.Show("آیا می خواهید شهر " + c.Name + " را حذف کنید؟", "مبنا19", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    deleteCity(c.ID);
            }
        }
    }
}
