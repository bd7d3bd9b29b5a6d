using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class finish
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
            this.btnCheckList = new Button();
            this.btnForm1 = new Button();
            this.btnForm2 = new Button();
            this.btnForm3 = new Button();
            this.btnTajvizi = new Button();
            this.btnInertia = new Button();
            this.SuspendLayout();
            // 
            // btnCheckList
            // 
            this.btnCheckList.Anchor = AnchorStyles.Top;
            this.btnCheckList.Location = new Point(200, 40);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new Size(220, 36);
            this.btnCheckList.TabIndex = 0;
            this.btnCheckList.Text = "چک لیست";
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Click += new System.EventHandler(this.report_Click);
            // 
            // btnForm1
            // 
            this.btnForm1.Anchor = AnchorStyles.Top;
            this.btnForm1.Location = new Point(200, 88);
            this.btnForm1.Name = "btnForm1";
            this.btnForm1.Size = new Size(220, 36);
            this.btnForm1.TabIndex = 1;
            this.btnForm1.Text = "فرم 1";
            this.btnForm1.UseVisualStyleBackColor = true;
            this.btnForm1.Click += new System.EventHandler(this.report_Click);
            // 
            // btnForm2
            // 
            this.btnForm2.Anchor = AnchorStyles.Top;
            this.btnForm2.Location = new Point(200, 136);
            this.btnForm2.Name = "btnForm2";
            this.btnForm2.Size = new Size(220, 36);
            this.btnForm2.TabIndex = 2;
            this.btnForm2.Text = "فرم 2";
            this.btnForm2.UseVisualStyleBackColor = true;
            this.btnForm2.Click += new System.EventHandler(this.report_Click);
            // 
            // btnForm3
            // 
            this.btnForm3.Anchor = AnchorStyles.Top;
            this.btnForm3.Location = new Point(200, 184);
            this.btnForm3.Name = "btnForm3";
            this.btnForm3.Size = new Size(220, 36);
            this.btnForm3.TabIndex = 3;
            this.btnForm3.Text = "فرم 3";
            this.btnForm3.UseVisualStyleBackColor = true;
            this.btnForm3.Click += new System.EventHandler(this.report_Click);
            // 
            // btnTajvizi
            // 
            this.btnTajvizi.Anchor = AnchorStyles.Top;
            this.btnTajvizi.Location = new Point(200, 232);
            this.btnTajvizi.Name = "btnTajvizi";
            this.btnTajvizi.Size = new Size(220, 36);
            this.btnTajvizi.TabIndex = 4;
            this.btnTajvizi.Text = "اطلاعات روش تجویزی";
            this.btnTajvizi.UseVisualStyleBackColor = true;
            this.btnTajvizi.Click += new System.EventHandler(this.report_Click);
            // 
            // btnInertia
            // 
            this.btnInertia.Anchor = AnchorStyles.Top;
            this.btnInertia.Location = new Point(200, 280);
            this.btnInertia.Name = "btnInertia";
            this.btnInertia.Size = new Size(220, 36);
            this.btnInertia.TabIndex = 5;
            this.btnInertia.Text = "جدول اینرسی";
            this.btnInertia.UseVisualStyleBackColor = true;
            this.btnInertia.Click += new System.EventHandler(this.report_Click);
            // 
            // finish
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.btnCheckList);
            this.Controls.Add(this.btnForm1);
            this.Controls.Add(this.btnForm2);
            this.Controls.Add(this.btnForm3);
            this.Controls.Add(this.btnTajvizi);
            this.Controls.Add(this.btnInertia);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "finish";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(620, 503);
            this.VisibleChanged += new System.EventHandler(this.finish_VisibleChanged);
            this.ResumeLayout(false);
        }

        #endregion

        private Button btnCheckList;
        private Button btnForm1;
        private Button btnForm2;
        private Button btnForm3;
        private Button btnTajvizi;
        private Button btnInertia;
    }
}
