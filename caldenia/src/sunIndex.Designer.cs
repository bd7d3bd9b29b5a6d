using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class sunIndex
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblDirection = new Label();
            this.cmbDirection = new ComboBox();
            this.lblGlass = new Label();
            this.cmbGlass = new ComboBox();
            this.lblAngle = new Label();
            this.txtAngle = new TextBox();
            this.lblArea = new Label();
            this.txtArea = new TextBox();
            this.btnAdd = new Button();
            this.lightGrid = new DataGridView();
            this.btnDelete = new Button();
            this.lblSunIndexCaption = new Label();
            this.lblSunIndex = new Label();
            this.chkSunEnergy = new CheckBox();
            this.colGlassId = new DataGridViewTextBoxColumn();
            this.colDirection = new DataGridViewTextBoxColumn();
            this.colGlass = new DataGridViewTextBoxColumn();
            this.colAngle = new DataGridViewTextBoxColumn();
            this.colArea = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.lightGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDirection
            // 
            this.lblDirection.Anchor = AnchorStyles.Top;
            this.lblDirection.Location = new Point(530, 18);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new Size(80, 20);
            this.lblDirection.Text = "جهت";
            // 
            // cmbDirection
            // 
            this.cmbDirection.Anchor = AnchorStyles.Top;
            this.cmbDirection.Location = new Point(370, 15);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new Size(150, 24);
            this.cmbDirection.TabIndex = 0;
            this.cmbDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDirection.Items.AddRange(new object[] { "شمال", "شمال شرقی", "شرق", "جنوب شرقی", "جنوب", "جنوب غربی", "غرب", "شمال غربی" });
            // 
            // lblGlass
            // 
            this.lblGlass.Anchor = AnchorStyles.Top;
            this.lblGlass.Location = new Point(270, 18);
            this.lblGlass.Name = "lblGlass";
            this.lblGlass.Size = new Size(90, 20);
            this.lblGlass.Text = "نوع شیشه";
            // 
            // cmbGlass
            // 
            this.cmbGlass.Anchor = AnchorStyles.Top;
            this.cmbGlass.Location = new Point(60, 15);
            this.cmbGlass.Name = "cmbGlass";
            this.cmbGlass.Size = new Size(200, 24);
            this.cmbGlass.TabIndex = 1;
            this.cmbGlass.DisplayMember = "Name";
            this.cmbGlass.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // lblAngle
            // 
            this.lblAngle.Anchor = AnchorStyles.Top;
            this.lblAngle.Location = new Point(490, 53);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new Size(120, 20);
            this.lblAngle.Text = "زاویه مانع (درجه)";
            // 
            // txtAngle
            // 
            this.txtAngle.Anchor = AnchorStyles.Top;
            this.txtAngle.Location = new Point(370, 50);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new Size(110, 24);
            this.txtAngle.TabIndex = 2;
            this.txtAngle.TextChanged += new System.EventHandler(usageGroup.txtNumber_TextChanged);
            // 
            // lblArea
            // 
            this.lblArea.Anchor = AnchorStyles.Top;
            this.lblArea.Location = new Point(270, 53);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new Size(90, 20);
            this.lblArea.Text = "مساحت (m2)";
            // 
            // txtArea
            // 
            this.txtArea.Anchor = AnchorStyles.Top;
            this.txtArea.Location = new Point(160, 50);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new Size(100, 24);
            this.txtArea.TabIndex = 3;
            this.txtArea.TextChanged += new System.EventHandler(usageGroup.txtNumber_TextChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Top;
            this.btnAdd.Location = new Point(60, 48);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(90, 28);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lightGrid
            // 
            this.lightGrid.Anchor = AnchorStyles.Top;
            this.lightGrid.Location = new Point(10, 90);
            this.lightGrid.Name = "lightGrid";
            this.lightGrid.Size = new Size(600, 300);
            this.lightGrid.TabIndex = 5;
            this.lightGrid.AllowUserToAddRows = false;
            this.lightGrid.AllowUserToDeleteRows = false;
            this.lightGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.lightGrid.BackgroundColor = Color.White;
            this.lightGrid.Columns.AddRange(new DataGridViewColumn[] { this.colGlassId, this.colDirection, this.colGlass, this.colAngle, this.colArea });
            this.lightGrid.MultiSelect = false;
            this.lightGrid.ReadOnly = true;
            this.lightGrid.RowHeadersVisible = false;
            this.lightGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top;
            this.btnDelete.Location = new Point(520, 398);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblSunIndexCaption
            // 
            this.lblSunIndexCaption.Anchor = AnchorStyles.Top;
            this.lblSunIndexCaption.Location = new Point(430, 440);
            this.lblSunIndexCaption.Name = "lblSunIndexCaption";
            this.lblSunIndexCaption.Size = new Size(180, 20);
            this.lblSunIndexCaption.Text = "شاخص خورشیدی";
            // 
            // lblSunIndex
            // 
            this.lblSunIndex.Anchor = AnchorStyles.Top;
            this.lblSunIndex.Location = new Point(300, 437);
            this.lblSunIndex.Name = "lblSunIndex";
            this.lblSunIndex.Size = new Size(120, 24);
            this.lblSunIndex.BorderStyle = BorderStyle.FixedSingle;
            this.lblSunIndex.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkSunEnergy
            // 
            this.chkSunEnergy.Anchor = AnchorStyles.Top;
            this.chkSunEnergy.Location = new Point(330, 470);
            this.chkSunEnergy.Name = "chkSunEnergy";
            this.chkSunEnergy.Size = new Size(280, 24);
            this.chkSunEnergy.TabIndex = 7;
            this.chkSunEnergy.Text = "بهره گیری از انرژی خورشیدی";
            this.chkSunEnergy.CheckedChanged += new System.EventHandler(this.chkSunEnergy_CheckedChanged);
            // 
            // colGlassId
            // 
            this.colGlassId.HeaderText = "";
            this.colGlassId.Name = "colGlassId";
            this.colGlassId.Visible = false;
            // 
            // colDirection
            // 
            this.colDirection.HeaderText = "جهت";
            this.colDirection.Name = "colDirection";
            // 
            // colGlass
            // 
            this.colGlass.HeaderText = "نوع شیشه";
            this.colGlass.Name = "colGlass";
            // 
            // colAngle
            // 
            this.colAngle.HeaderText = "زاویه مانع (درجه)";
            this.colAngle.Name = "colAngle";
            // 
            // colArea
            // 
            this.colArea.HeaderText = "مساحت (m2)";
            this.colArea.Name = "colArea";
            // 
            // sunIndex
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblDirection);
            this.Controls.Add(this.cmbDirection);
            this.Controls.Add(this.lblGlass);
            this.Controls.Add(this.cmbGlass);
            this.Controls.Add(this.lblAngle);
            this.Controls.Add(this.txtAngle);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.txtArea);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lightGrid);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblSunIndexCaption);
            this.Controls.Add(this.lblSunIndex);
            this.Controls.Add(this.chkSunEnergy);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "sunIndex";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(620, 503);
            this.Load += new System.EventHandler(this.sunIndex_Load);
            ((ISupportInitialize)(this.lightGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblDirection;
        private ComboBox cmbDirection;
        private Label lblGlass;
        private ComboBox cmbGlass;
        private Label lblAngle;
        private TextBox txtAngle;
        private Label lblArea;
        private TextBox txtArea;
        private Button btnAdd;
        private DataGridView lightGrid;
        private Button btnDelete;
        private Label lblSunIndexCaption;
        private Label lblSunIndex;
        private CheckBox chkSunEnergy;
        private DataGridViewTextBoxColumn colGlassId;
        private DataGridViewTextBoxColumn colDirection;
        private DataGridViewTextBoxColumn colGlass;
        private DataGridViewTextBoxColumn colAngle;
        private DataGridViewTextBoxColumn colArea;
    }
}
