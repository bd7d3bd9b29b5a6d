using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class addCity
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblCityName = new Label();
            this.txtCityName = new TextBox();
            this.lblTemp = new Label();
            this.cmbTemp = new ComboBox();
            this.chkBig = new CheckBox();
            this.chkHot = new CheckBox();
            this.chkCold = new CheckBox();
            this.chkWet = new CheckBox();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.gridCity = new DataGridView();
            this.colId = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colTemp = new DataGridViewTextBoxColumn();
            this.colBig = new DataGridViewCheckBoxColumn();
            this.colHot = new DataGridViewCheckBoxColumn();
            this.colCold = new DataGridViewCheckBoxColumn();
            this.colWet = new DataGridViewCheckBoxColumn();
            this.colEdit = new DataGridViewImageColumn();
            this.colDelete = new DataGridViewImageColumn();
            ((ISupportInitialize)(this.gridCity)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCityName
            // 
            this.lblCityName.Location = new Point(12, 10);
            this.lblCityName.Name = "lblCityName";
            this.lblCityName.Size = new Size(200, 20);
            this.lblCityName.Text = "نام شهر";
            // 
            // txtCityName
            // 
            this.txtCityName.Location = new Point(12, 32);
            this.txtCityName.Name = "txtCityName";
            this.txtCityName.Size = new Size(200, 24);
            this.txtCityName.TabIndex = 0;
            // 
            // lblTemp
            // 
            this.lblTemp.Location = new Point(225, 10);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new Size(120, 20);
            this.lblTemp.Text = "نیاز انرژی";
            // 
            // cmbTemp
            // 
            this.cmbTemp.Location = new Point(225, 32);
            this.cmbTemp.Name = "cmbTemp";
            this.cmbTemp.Size = new Size(120, 24);
            this.cmbTemp.TabIndex = 1;
            this.cmbTemp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTemp.Items.AddRange(new object[] { "زیاد", "متوسط", "کم" });
            // 
            // chkBig
            // 
            this.chkBig.Location = new Point(360, 33);
            this.chkBig.Name = "chkBig";
            this.chkBig.Size = new Size(100, 24);
            this.chkBig.TabIndex = 2;
            this.chkBig.Text = "شهر بزرگ";
            // 
            // chkHot
            // 
            this.chkHot.Location = new Point(465, 33);
            this.chkHot.Name = "chkHot";
            this.chkHot.Size = new Size(70, 24);
            this.chkHot.TabIndex = 3;
            this.chkHot.Text = "گرم";
            // 
            // chkCold
            // 
            this.chkCold.Location = new Point(540, 33);
            this.chkCold.Name = "chkCold";
            this.chkCold.Size = new Size(70, 24);
            this.chkCold.TabIndex = 4;
            this.chkCold.Text = "سرد";
            // 
            // chkWet
            // 
            this.chkWet.Location = new Point(615, 33);
            this.chkWet.Name = "chkWet";
            this.chkWet.Size = new Size(80, 24);
            this.chkWet.TabIndex = 5;
            this.chkWet.Text = "مرطوب";
            // 
            // btnNew
            // 
            this.btnNew.Location = new Point(12, 68);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(80, 28);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(98, 68);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(184, 68);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(80, 28);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "خروج";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gridCity
            // 
            this.gridCity.Location = new Point(12, 104);
            this.gridCity.Name = "gridCity";
            this.gridCity.Size = new Size(678, 361);
            this.gridCity.TabIndex = 9;
            this.gridCity.AllowUserToAddRows = false;
            this.gridCity.AllowUserToDeleteRows = false;
            this.gridCity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridCity.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCity.BackgroundColor = Color.White;
            this.gridCity.Columns.AddRange(new DataGridViewColumn[] { this.colId, this.colName, this.colTemp, this.colBig, this.colHot, this.colCold, this.colWet, this.colEdit, this.colDelete });
            this.gridCity.MultiSelect = false;
            this.gridCity.ReadOnly = true;
            this.gridCity.RowHeadersVisible = false;
            this.gridCity.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridCity.CellContentClick += new DataGridViewCellEventHandler(this.gridCity_CellContentClick);
            // 
            // colId
            // 
            this.colId.HeaderText = "";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // colName
            // 
            this.colName.HeaderText = "نام شهر";
            this.colName.Name = "colName";
            // 
            // colTemp
            // 
            this.colTemp.HeaderText = "نیاز انرژی";
            this.colTemp.Name = "colTemp";
            // 
            // colBig
            // 
            this.colBig.HeaderText = "شهر بزرگ";
            this.colBig.Name = "colBig";
            // 
            // colHot
            // 
            this.colHot.HeaderText = "گرم";
            this.colHot.Name = "colHot";
            // 
            // colCold
            // 
            this.colCold.HeaderText = "سرد";
            this.colCold.Name = "colCold";
            // 
            // colWet
            // 
            this.colWet.HeaderText = "مرطوب";
            this.colWet.Name = "colWet";
            // 
            // colEdit
            // 
            this.colEdit.HeaderText = "ویرایش";
            this.colEdit.Name = "colEdit";
            this.colEdit.Image = global::m19.Resource1.edit1;
            // 
            // colDelete
            // 
            this.colDelete.HeaderText = "حذف";
            this.colDelete.Name = "colDelete";
            this.colDelete.Image = global::m19.Resource1.del2;
            // 
            // addCity
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(702, 477);
            this.Controls.Add(this.lblCityName);
            this.Controls.Add(this.txtCityName);
            this.Controls.Add(this.lblTemp);
            this.Controls.Add(this.cmbTemp);
            this.Controls.Add(this.chkBig);
            this.Controls.Add(this.chkHot);
            this.Controls.Add(this.chkCold);
            this.Controls.Add(this.chkWet);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.gridCity);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addCity";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "شهرها";
            this.Load += new System.EventHandler(this.addCity_Load);
            ((ISupportInitialize)(this.gridCity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblCityName;
        private TextBox txtCityName;
        private Label lblTemp;
        private ComboBox cmbTemp;
        private CheckBox chkBig;
        private CheckBox chkHot;
        private CheckBox chkCold;
        private CheckBox chkWet;
        private Button btnNew;
        private Button btnSave;
        private Button btnExit;
        private DataGridView gridCity;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colTemp;
        private DataGridViewCheckBoxColumn colBig;
        private DataGridViewCheckBoxColumn colHot;
        private DataGridViewCheckBoxColumn colCold;
        private DataGridViewCheckBoxColumn colWet;
        private DataGridViewImageColumn colEdit;
        private DataGridViewImageColumn colDelete;
    }
}
