using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class frmAddInertiaPartitions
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
            this.lstWalls = new CheckedListBox();
            this.chkAll = new CheckBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // lstWalls
            this.lstWalls.CheckOnClick = true;
            this.lstWalls.DisplayMember = "Name";
            this.lstWalls.Location = new Point(12, 12);
            this.lstWalls.Name = "lstWalls";
            this.lstWalls.Size = new Size(330, 256);
            this.lstWalls.TabIndex = 0;
            // chkAll
            this.chkAll.Location = new Point(192, 276);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new Size(150, 24);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "انتخاب همه";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // btnOk, btnCancel
            this.btnOk.Location = new Point(110, 310);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 27);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new Point(12, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // frmAddInertiaPartitions
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(354, 349);
            this.Controls.Add(this.lstWalls);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmAddInertiaPartitions";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ورود جدارهای اینرسی";
            this.Load += new System.EventHandler(this.frmAddInertiaPartitions_Load);
            this.ResumeLayout(false);
        }

        private CheckedListBox lstWalls;
        private CheckBox chkAll;
        private Button btnOk;
        private Button btnCancel;
    }
}
