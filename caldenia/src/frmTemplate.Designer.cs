using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class frmTemplate
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.cmbGroup = new ComboBox();
            this.lstTemplates = new ListBox();
            this.lblU = new Label();
            this.lblR = new Label();
            this.gridLayers = new DataGridView();
            this.colLayerName = new DataGridViewTextBoxColumn();
            this.colLayerThick = new DataGridViewTextBoxColumn();
            this.txtName = new TextBox();
            this.txtArea = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.gridLayers)).BeginInit();
            this.SuspendLayout();
            // static captions
            string[] cap = { "گروه جدار:", "نام جدار:", "مساحت (m2):", "U (W/m2.K):", "R (m2.K/W):" };
            int[] capY = { 12, 250, 280, 12, 40 };
            int[] capX = { 460, 460, 460, 140, 140 };
            for (int i = 0; i < cap.Length; i++)
                this.Controls.Add(new Label { Text = cap[i], Location = new Point(capX[i], capY[i] + 3), Size = new Size(100, 20) });
            // cmbGroup
            this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroup.Items.AddRange(new object[] { "دیوار", "بام", "کف" });
            this.cmbGroup.Location = new Point(290, 12);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new Size(160, 24);
            this.cmbGroup.TabIndex = 0;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // lstTemplates
            this.lstTemplates.DisplayMember = "Name";
            this.lstTemplates.ItemHeight = 16;
            this.lstTemplates.Location = new Point(290, 44);
            this.lstTemplates.Name = "lstTemplates";
            this.lstTemplates.Size = new Size(270, 196);
            this.lstTemplates.TabIndex = 1;
            this.lstTemplates.SelectedIndexChanged += new System.EventHandler(this.lstTemplates_SelectedIndexChanged);
            // lblU, lblR
            this.lblU.Location = new Point(12, 15);
            this.lblU.Name = "lblU";
            this.lblU.Size = new Size(120, 20);
            this.lblR.Location = new Point(12, 43);
            this.lblR.Name = "lblR";
            this.lblR.Size = new Size(120, 20);
            // gridLayers
            this.gridLayers.AllowUserToAddRows = false;
            this.gridLayers.AllowUserToDeleteRows = false;
            this.gridLayers.ReadOnly = true;
            this.gridLayers.RowHeadersWidth = 5;
            this.gridLayers.BackgroundColor = SystemColors.ActiveBorder;
            this.gridLayers.Columns.AddRange(new DataGridViewColumn[] { this.colLayerName, this.colLayerThick });
            this.gridLayers.Location = new Point(12, 72);
            this.gridLayers.Name = "gridLayers";
            this.gridLayers.Size = new Size(268, 168);
            this.gridLayers.TabIndex = 2;
            this.colLayerName.HeaderText = "نام لایه";
            this.colLayerName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colLayerThick.HeaderText = "ضخامت (mm)";
            this.colLayerThick.Width = 90;
            // txtName, txtArea
            this.txtName.Location = new Point(250, 250);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(200, 23);
            this.txtName.TabIndex = 3;
            this.txtArea.Location = new Point(250, 280);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new Size(200, 23);
            this.txtArea.TabIndex = 4;
            // btnOk, btnCancel
            this.btnOk.Location = new Point(110, 316);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 27);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new Point(12, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // frmTemplate
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(572, 355);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lstTemplates);
            this.Controls.Add(this.lblU);
            this.Controls.Add(this.lblR);
            this.Controls.Add(this.gridLayers);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtArea);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTemplate";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "جدارهای پیش فرض";
            this.Load += new System.EventHandler(this.frmTemplate_Load);
            ((ISupportInitialize)(this.gridLayers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComboBox cmbGroup;
        private ListBox lstTemplates;
        private Label lblU;
        private Label lblR;
        private DataGridView gridLayers;
        private DataGridViewTextBoxColumn colLayerName;
        private DataGridViewTextBoxColumn colLayerThick;
        private TextBox txtName;
        private TextBox txtArea;
        private Button btnOk;
        private Button btnCancel;
    }
}
