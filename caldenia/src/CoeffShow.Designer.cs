using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class CoeffShow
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
            this.lvTotals = new ListView();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lblRefTotal = new Label();
            this.lblDesignTotal = new Label();
            this.lblResult = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lvElements
            // 
            this.lvElements.Columns.Add("نام جدار", 200);
            this.lvElements.Columns.Add("نوع", 220);
            this.lvElements.Columns.Add("مساحت (m2)", 110);
            this.lvElements.Columns.Add("U طرح", 100);
            this.lvElements.FullRowSelect = true;
            this.lvElements.GridLines = true;
            this.lvElements.Location = new Point(12, 12);
            this.lvElements.Name = "lvElements";
            this.lvElements.RightToLeftLayout = true;
            this.lvElements.Size = new Size(660, 200);
            this.lvElements.TabIndex = 0;
            this.lvElements.View = View.Details;
            // 
            // lvTotals
            // 
            this.lvTotals.Columns.Add("گروه عناصر", 170);
            this.lvTotals.Columns.Add("A", 90);
            this.lvTotals.Columns.Add("Û", 90);
            this.lvTotals.Columns.Add("U", 90);
            this.lvTotals.Columns.Add("ÛA", 100);
            this.lvTotals.Columns.Add("UA", 100);
            this.lvTotals.FullRowSelect = true;
            this.lvTotals.GridLines = true;
            this.lvTotals.Location = new Point(12, 222);
            this.lvTotals.Name = "lvTotals";
            this.lvTotals.RightToLeftLayout = true;
            this.lvTotals.Size = new Size(660, 180);
            this.lvTotals.TabIndex = 1;
            this.lvTotals.View = View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 414);
            this.label1.Name = "label1";
            this.label1.Text = "ضریب انتقال حرارت مرجع (W/K):";
            // 
            // lblRefTotal
            // 
            this.lblRefTotal.AutoSize = true;
            this.lblRefTotal.Location = new Point(230, 414);
            this.lblRefTotal.Name = "lblRefTotal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 440);
            this.label2.Name = "label2";
            this.label2.Text = "ضریب انتقال حرارت طرح (W/K):";
            // 
            // lblDesignTotal
            // 
            this.lblDesignTotal.AutoSize = true;
            this.lblDesignTotal.Location = new Point(230, 440);
            this.lblDesignTotal.Name = "lblDesignTotal";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblResult.Location = new Point(12, 470);
            this.lblResult.Name = "lblResult";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(572, 462);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CoeffShow
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(684, 504);
            this.Controls.Add(this.lvElements);
            this.Controls.Add(this.lvTotals);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblRefTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDesignTotal);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoeffShow";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "محاسبات روش کارکردی";
            this.FormClosed += new FormClosedEventHandler(this.CoeffShow_FormClosed);
            this.Load += new System.EventHandler(this.CoeffShow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ListView lvElements;
        private ListView lvTotals;
        private Label label1;
        private Label label2;
        private Label lblRefTotal;
        private Label lblDesignTotal;
        private Label lblResult;
        private Button btnClose;
    }
}
