using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class usageGroup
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
            this.lblUsage = new Label();
            this.lstUsage = new ListBox();
            this.lblUsefulA = new Label();
            this.txtUsefulA = new TextBox();
            this.lblUsefulV = new Label();
            this.txtUsefulV = new TextBox();
            this.lblGroupCaption = new Label();
            this.lblGroup = new Label();
            this.btnSave = new Button();
            this.SuspendLayout();
            // 
            // lblUsage
            // 
            this.lblUsage.Anchor = AnchorStyles.Top;
            this.lblUsage.Location = new Point(430, 20);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Size = new Size(180, 20);
            this.lblUsage.Text = "کاربری ساختمان";
            // 
            // lstUsage
            // 
            this.lstUsage.Anchor = AnchorStyles.Top;
            this.lstUsage.DisplayMember = "BuType";
            this.lstUsage.IntegralHeight = false;
            this.lstUsage.Location = new Point(120, 20);
            this.lstUsage.Name = "lstUsage";
            this.lstUsage.Size = new Size(300, 250);
            this.lstUsage.TabIndex = 0;
            // 
            // lblUsefulA
            // 
            this.lblUsefulA.Anchor = AnchorStyles.Top;
            this.lblUsefulA.Location = new Point(430, 288);
            this.lblUsefulA.Name = "lblUsefulA";
            this.lblUsefulA.Size = new Size(180, 20);
            this.lblUsefulA.Text = "زیربنای مفید (m2)";
            // 
            // txtUsefulA
            // 
            this.txtUsefulA.Anchor = AnchorStyles.Top;
            this.txtUsefulA.Location = new Point(270, 285);
            this.txtUsefulA.Name = "txtUsefulA";
            this.txtUsefulA.Size = new Size(150, 24);
            this.txtUsefulA.TabIndex = 1;
            this.txtUsefulA.TextChanged += new System.EventHandler(txtNumber_TextChanged);
            // 
            // lblUsefulV
            // 
            this.lblUsefulV.Anchor = AnchorStyles.Top;
            this.lblUsefulV.Location = new Point(430, 326);
            this.lblUsefulV.Name = "lblUsefulV";
            this.lblUsefulV.Size = new Size(180, 20);
            this.lblUsefulV.Text = "حجم مفید (m3)";
            // 
            // txtUsefulV
            // 
            this.txtUsefulV.Anchor = AnchorStyles.Top;
            this.txtUsefulV.Location = new Point(270, 323);
            this.txtUsefulV.Name = "txtUsefulV";
            this.txtUsefulV.Size = new Size(150, 24);
            this.txtUsefulV.TabIndex = 2;
            this.txtUsefulV.TextChanged += new System.EventHandler(txtNumber_TextChanged);
            // 
            // lblGroupCaption
            // 
            this.lblGroupCaption.Anchor = AnchorStyles.Top;
            this.lblGroupCaption.Location = new Point(430, 364);
            this.lblGroupCaption.Name = "lblGroupCaption";
            this.lblGroupCaption.Size = new Size(180, 20);
            this.lblGroupCaption.Text = "گروه ساختمان";
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = AnchorStyles.Top;
            this.lblGroup.BorderStyle = BorderStyle.FixedSingle;
            this.lblGroup.Location = new Point(370, 362);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new Size(50, 24);
            this.lblGroup.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.Location = new Point(120, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // usageGroup
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblUsage);
            this.Controls.Add(this.lstUsage);
            this.Controls.Add(this.lblUsefulA);
            this.Controls.Add(this.txtUsefulA);
            this.Controls.Add(this.lblUsefulV);
            this.Controls.Add(this.txtUsefulV);
            this.Controls.Add(this.lblGroupCaption);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "usageGroup";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(620, 503);
            this.Load += new System.EventHandler(this.usageGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblUsage;
        private ListBox lstUsage;
        private Label lblUsefulA;
        private TextBox txtUsefulA;
        private Label lblUsefulV;
        private TextBox txtUsefulV;
        private Label lblGroupCaption;
        private Label lblGroup;
        private Button btnSave;
    }
}
