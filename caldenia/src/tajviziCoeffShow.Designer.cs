using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class tajviziCoeffShow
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
            this.lvElements = new ListView();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.lblMass = new Label();
            this.lblMinR = new Label();
            this.lblAdjR = new Label();
            this.lblDesignR = new Label();
            this.lblResult = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lvElements
            // 
            this.lvElements.Columns.Add("نام جدار", 150);
            this.lvElements.Columns.Add("نوع جدار", 140);
            this.lvElements.Columns.Add("جرم سطحی kg/m2", 140);
            this.lvElements.Columns.Add("حداقل R", 80);
            this.lvElements.Columns.Add("ضریب", 70);
            this.lvElements.Columns.Add("R تعدیل شده", 100);
            this.lvElements.Columns.Add("R طرح", 80);
            this.lvElements.FullRowSelect = true;
            this.lvElements.GridLines = true;
            this.lvElements.Location = new Point(12, 12);
            this.lvElements.Name = "lvElements";
            this.lvElements.RightToLeftLayout = true;
            this.lvElements.Size = new Size(790, 330);
            this.lvElements.TabIndex = 0;
            this.lvElements.View = View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 354);
            this.label1.Name = "label1";
            this.label1.Text = "مجموع جرم سطحی (kg/m2):";
            // 
            // lblMass
            // 
            this.lblMass.AutoSize = true;
            this.lblMass.Location = new Point(200, 354);
            this.lblMass.Name = "lblMass";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 380);
            this.label2.Name = "label2";
            this.label2.Text = "مجموع حداقل R:";
            // 
            // lblMinR
            // 
            this.lblMinR.AutoSize = true;
            this.lblMinR.Location = new Point(200, 380);
            this.lblMinR.Name = "lblMinR";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(300, 354);
            this.label3.Name = "label3";
            this.label3.Text = "مجموع R تعدیل شده:";
            // 
            // lblAdjR
            // 
            this.lblAdjR.AutoSize = true;
            this.lblAdjR.Location = new Point(460, 354);
            this.lblAdjR.Name = "lblAdjR";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(300, 380);
            this.label4.Name = "label4";
            this.label4.Text = "مجموع R طرح:";
            // 
            // lblDesignR
            // 
            this.lblDesignR.AutoSize = true;
            this.lblDesignR.Location = new Point(460, 380);
            this.lblDesignR.Name = "lblDesignR";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblResult.Location = new Point(12, 414);
            this.lblResult.Name = "lblResult";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(702, 406);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tajviziCoeffShow
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(814, 448);
            this.Controls.Add(this.lvElements);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblMinR);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblAdjR);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDesignR);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tajviziCoeffShow";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "محاسبات روش تجویزی";
            this.FormClosed += new FormClosedEventHandler(this.tajviziCoeffShow_FormClosed);
            this.Load += new System.EventHandler(this.tajviziCoeffShow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ListView lvElements;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblMass;
        private Label lblMinR;
        private Label lblAdjR;
        private Label lblDesignR;
        private Label lblResult;
        private Button btnClose;
    }
}
