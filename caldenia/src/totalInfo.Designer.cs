using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class totalInfo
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
            this.txtName = new TextBox();
            this.lblName = new Label();
            this.txtFileNumber = new TextBox();
            this.lblFileNumber = new Label();
            this.txtSabti = new TextBox();
            this.lblSabti = new Label();
            this.cmbCity = new ComboBox();
            this.lblCity = new Label();
            this.txtOwnerName = new TextBox();
            this.lblOwnerName = new Label();
            this.txtOwnerAdd = new TextBox();
            this.lblOwnerAdd = new Label();
            this.txtArchName = new TextBox();
            this.lblArchName = new Label();
            this.txtArchNum = new TextBox();
            this.lblArchNum = new Label();
            this.txtSuperName = new TextBox();
            this.lblSuperName = new Label();
            this.txtSuperNum = new TextBox();
            this.lblSuperNum = new Label();
            this.btnSave = new Button();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top;
            this.txtName.Location = new Point(120, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(300, 24);
            this.txtName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Anchor = AnchorStyles.Top;
            this.lblName.Location = new Point(430, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(180, 20);
            this.lblName.Text = "نام پروژه";
            // 
            // txtFileNumber
            // 
            this.txtFileNumber.Anchor = AnchorStyles.Top;
            this.txtFileNumber.Location = new Point(120, 58);
            this.txtFileNumber.Name = "txtFileNumber";
            this.txtFileNumber.Size = new Size(300, 24);
            this.txtFileNumber.TabIndex = 1;
            // 
            // lblFileNumber
            // 
            this.lblFileNumber.Anchor = AnchorStyles.Top;
            this.lblFileNumber.Location = new Point(430, 61);
            this.lblFileNumber.Name = "lblFileNumber";
            this.lblFileNumber.Size = new Size(180, 20);
            this.lblFileNumber.Text = "شماره پرونده";
            // 
            // txtSabti
            // 
            this.txtSabti.Anchor = AnchorStyles.Top;
            this.txtSabti.Location = new Point(120, 96);
            this.txtSabti.Name = "txtSabti";
            this.txtSabti.Size = new Size(300, 24);
            this.txtSabti.TabIndex = 2;
            // 
            // lblSabti
            // 
            this.lblSabti.Anchor = AnchorStyles.Top;
            this.lblSabti.Location = new Point(430, 99);
            this.lblSabti.Name = "lblSabti";
            this.lblSabti.Size = new Size(180, 20);
            this.lblSabti.Text = "شماره پلاک ثبتی";
            // 
            // cmbCity
            // 
            this.cmbCity.Anchor = AnchorStyles.Top;
            this.cmbCity.Location = new Point(120, 134);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new Size(300, 24);
            this.cmbCity.TabIndex = 3;
            this.cmbCity.DisplayMember = "Name";
            this.cmbCity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCity.ValueMember = "ID";
            // 
            // lblCity
            // 
            this.lblCity.Anchor = AnchorStyles.Top;
            this.lblCity.Location = new Point(430, 137);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new Size(180, 20);
            this.lblCity.Text = "شهر";
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Anchor = AnchorStyles.Top;
            this.txtOwnerName.Location = new Point(120, 172);
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Size = new Size(300, 24);
            this.txtOwnerName.TabIndex = 4;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.Anchor = AnchorStyles.Top;
            this.lblOwnerName.Location = new Point(430, 175);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new Size(180, 20);
            this.lblOwnerName.Text = "نام مالک";
            // 
            // txtOwnerAdd
            // 
            this.txtOwnerAdd.Anchor = AnchorStyles.Top;
            this.txtOwnerAdd.Location = new Point(120, 210);
            this.txtOwnerAdd.Name = "txtOwnerAdd";
            this.txtOwnerAdd.Size = new Size(300, 24);
            this.txtOwnerAdd.TabIndex = 5;
            // 
            // lblOwnerAdd
            // 
            this.lblOwnerAdd.Anchor = AnchorStyles.Top;
            this.lblOwnerAdd.Location = new Point(430, 213);
            this.lblOwnerAdd.Name = "lblOwnerAdd";
            this.lblOwnerAdd.Size = new Size(180, 20);
            this.lblOwnerAdd.Text = "نشانی مالک";
            // 
            // txtArchName
            // 
            this.txtArchName.Anchor = AnchorStyles.Top;
            this.txtArchName.Location = new Point(120, 248);
            this.txtArchName.Name = "txtArchName";
            this.txtArchName.Size = new Size(300, 24);
            this.txtArchName.TabIndex = 6;
            // 
            // lblArchName
            // 
            this.lblArchName.Anchor = AnchorStyles.Top;
            this.lblArchName.Location = new Point(430, 251);
            this.lblArchName.Name = "lblArchName";
            this.lblArchName.Size = new Size(180, 20);
            this.lblArchName.Text = "مهندس معمار";
            // 
            // txtArchNum
            // 
            this.txtArchNum.Anchor = AnchorStyles.Top;
            this.txtArchNum.Location = new Point(120, 286);
            this.txtArchNum.Name = "txtArchNum";
            this.txtArchNum.Size = new Size(300, 24);
            this.txtArchNum.TabIndex = 7;
            // 
            // lblArchNum
            // 
            this.lblArchNum.Anchor = AnchorStyles.Top;
            this.lblArchNum.Location = new Point(430, 289);
            this.lblArchNum.Name = "lblArchNum";
            this.lblArchNum.Size = new Size(180, 20);
            this.lblArchNum.Text = "شماره پروانه اشتغال معمار";
            // 
            // txtSuperName
            // 
            this.txtSuperName.Anchor = AnchorStyles.Top;
            this.txtSuperName.Location = new Point(120, 324);
            this.txtSuperName.Name = "txtSuperName";
            this.txtSuperName.Size = new Size(300, 24);
            this.txtSuperName.TabIndex = 8;
            // 
            // lblSuperName
            // 
            this.lblSuperName.Anchor = AnchorStyles.Top;
            this.lblSuperName.Location = new Point(430, 327);
            this.lblSuperName.Name = "lblSuperName";
            this.lblSuperName.Size = new Size(180, 20);
            this.lblSuperName.Text = "مهندس ناظر";
            // 
            // txtSuperNum
            // 
            this.txtSuperNum.Anchor = AnchorStyles.Top;
            this.txtSuperNum.Location = new Point(120, 362);
            this.txtSuperNum.Name = "txtSuperNum";
            this.txtSuperNum.Size = new Size(300, 24);
            this.txtSuperNum.TabIndex = 9;
            // 
            // lblSuperNum
            // 
            this.lblSuperNum.Anchor = AnchorStyles.Top;
            this.lblSuperNum.Location = new Point(430, 365);
            this.lblSuperNum.Name = "lblSuperNum";
            this.lblSuperNum.Size = new Size(180, 20);
            this.lblSuperNum.Text = "شماره پروانه اشتغال ناظر";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.Location = new Point(120, 410);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // totalInfo
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtFileNumber);
            this.Controls.Add(this.lblFileNumber);
            this.Controls.Add(this.txtSabti);
            this.Controls.Add(this.lblSabti);
            this.Controls.Add(this.cmbCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtOwnerName);
            this.Controls.Add(this.lblOwnerName);
            this.Controls.Add(this.txtOwnerAdd);
            this.Controls.Add(this.lblOwnerAdd);
            this.Controls.Add(this.txtArchName);
            this.Controls.Add(this.lblArchName);
            this.Controls.Add(this.txtArchNum);
            this.Controls.Add(this.lblArchNum);
            this.Controls.Add(this.txtSuperName);
            this.Controls.Add(this.lblSuperName);
            this.Controls.Add(this.txtSuperNum);
            this.Controls.Add(this.lblSuperNum);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "totalInfo";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(620, 503);
            this.Load += new System.EventHandler(this.totalInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBox txtName;
        private Label lblName;
        private TextBox txtFileNumber;
        private Label lblFileNumber;
        private TextBox txtSabti;
        private Label lblSabti;
        private ComboBox cmbCity;
        private Label lblCity;
        private TextBox txtOwnerName;
        private Label lblOwnerName;
        private TextBox txtOwnerAdd;
        private Label lblOwnerAdd;
        private TextBox txtArchName;
        private Label lblArchName;
        private TextBox txtArchNum;
        private Label lblArchNum;
        private TextBox txtSuperName;
        private Label lblSuperName;
        private TextBox txtSuperNum;
        private Label lblSuperNum;
        private Button btnSave;
    }
}
