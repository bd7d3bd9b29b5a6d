using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class inertia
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
            this.jedarTree = new TreeView();
            this.stuffTree = new TreeView();
            this.grpWall = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.lblPeriphery = new Label();
            this.txtName = new TextBox();
            this.cmbGroup = new ComboBox();
            this.cmbType = new ComboBox();
            this.txtArea = new TextBox();
            this.txtPeriphery = new TextBox();
            this.chkControl = new CheckBox();
            this.btnNewWall = new Button();
            this.btnSaveWall = new Button();
            this.grpLayer = new GroupBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.lblMaterial = new Label();
            this.lblRo = new Label();
            this.lblLanda = new Label();
            this.txtThick = new TextBox();
            this.btnNewLayer = new Button();
            this.btnSaveLayer = new Button();
            this.btnJedarColor = new Button();
            this.btnStuffColor = new Button();
            this.btnAddStuff = new Button();
            this.btnDelete = new Button();
            this.btnCalc = new Button();
            this.label9 = new Label();
            this.lblResult = new Label();
            this.btnReport = new Button();
            this.btnClose = new Button();
            this.grpWall.SuspendLayout();
            this.grpLayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // jedarTree
            // 
            this.jedarTree.HideSelection = false;
            this.jedarTree.Location = new Point(12, 12);
            this.jedarTree.Name = "jedarTree";
            this.jedarTree.Nodes.Add(new TreeNode("جدارها"));
            this.jedarTree.Size = new Size(260, 440);
            this.jedarTree.TabIndex = 0;
            this.jedarTree.AfterSelect += new TreeViewEventHandler(this.jedarTree_AfterSelect);
            // 
            // stuffTree
            // 
            this.stuffTree.HideSelection = false;
            this.stuffTree.Location = new Point(284, 12);
            this.stuffTree.Name = "stuffTree";
            this.stuffTree.Nodes.Add(new TreeNode("مصالح"));
            this.stuffTree.Size = new Size(260, 404);
            this.stuffTree.TabIndex = 1;
            this.stuffTree.AfterSelect += new TreeViewEventHandler(this.stuffTree_AfterSelect);
            // 
            // grpWall
            // 
            this.grpWall.Controls.Add(this.label1);
            this.grpWall.Controls.Add(this.txtName);
            this.grpWall.Controls.Add(this.label2);
            this.grpWall.Controls.Add(this.cmbGroup);
            this.grpWall.Controls.Add(this.label3);
            this.grpWall.Controls.Add(this.cmbType);
            this.grpWall.Controls.Add(this.label4);
            this.grpWall.Controls.Add(this.txtArea);
            this.grpWall.Controls.Add(this.lblPeriphery);
            this.grpWall.Controls.Add(this.txtPeriphery);
            this.grpWall.Controls.Add(this.chkControl);
            this.grpWall.Controls.Add(this.btnNewWall);
            this.grpWall.Controls.Add(this.btnSaveWall);
            this.grpWall.Location = new Point(556, 12);
            this.grpWall.Name = "grpWall";
            this.grpWall.Size = new Size(332, 250);
            this.grpWall.TabIndex = 2;
            this.grpWall.TabStop = false;
            this.grpWall.Text = "مشخصات جدار";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 31);
            this.label1.Name = "label1";
            this.label1.Text = "نام جدار:";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(150, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(170, 23);
            this.txtName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 63);
            this.label2.Name = "label2";
            this.label2.Text = "گروه:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroup.Items.AddRange(new object[] { "دیوار", "بام", "کف" });
            this.cmbGroup.Location = new Point(150, 60);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new Size(170, 24);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 95);
            this.label3.Name = "label3";
            this.label3.Text = "نوع:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.Location = new Point(150, 92);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(170, 24);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 127);
            this.label4.Name = "label4";
            this.label4.Text = "مساحت (m2):";
            // 
            // txtArea
            // 
            this.txtArea.Location = new Point(150, 124);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new Size(100, 23);
            this.txtArea.TabIndex = 3;
            // 
            // lblPeriphery
            // 
            this.lblPeriphery.AutoSize = true;
            this.lblPeriphery.Location = new Point(10, 159);
            this.lblPeriphery.Name = "lblPeriphery";
            this.lblPeriphery.Text = "محیط (m):";
            this.lblPeriphery.Visible = false;
            // 
            // txtPeriphery
            // 
            this.txtPeriphery.Location = new Point(150, 156);
            this.txtPeriphery.Name = "txtPeriphery";
            this.txtPeriphery.Size = new Size(100, 23);
            this.txtPeriphery.TabIndex = 4;
            this.txtPeriphery.Visible = false;
            // 
            // chkControl
            // 
            this.chkControl.AutoSize = true;
            this.chkControl.Location = new Point(10, 188);
            this.chkControl.Name = "chkControl";
            this.chkControl.TabIndex = 5;
            this.chkControl.Text = "جدار داخلی";
            // 
            // btnNewWall
            // 
            this.btnNewWall.Location = new Point(112, 212);
            this.btnNewWall.Name = "btnNewWall";
            this.btnNewWall.Size = new Size(100, 30);
            this.btnNewWall.TabIndex = 6;
            this.btnNewWall.Text = "جدار جدید";
            this.btnNewWall.Click += new System.EventHandler(this.btnNewWall_Click);
            // 
            // btnSaveWall
            // 
            this.btnSaveWall.Location = new Point(220, 212);
            this.btnSaveWall.Name = "btnSaveWall";
            this.btnSaveWall.Size = new Size(100, 30);
            this.btnSaveWall.TabIndex = 7;
            this.btnSaveWall.Text = "ثبت جدار";
            this.btnSaveWall.Click += new System.EventHandler(this.btnSaveWall_Click);
            // 
            // grpLayer
            // 
            this.grpLayer.Controls.Add(this.label5);
            this.grpLayer.Controls.Add(this.lblMaterial);
            this.grpLayer.Controls.Add(this.label6);
            this.grpLayer.Controls.Add(this.lblRo);
            this.grpLayer.Controls.Add(this.label7);
            this.grpLayer.Controls.Add(this.lblLanda);
            this.grpLayer.Controls.Add(this.label8);
            this.grpLayer.Controls.Add(this.txtThick);
            this.grpLayer.Controls.Add(this.btnNewLayer);
            this.grpLayer.Controls.Add(this.btnSaveLayer);
            this.grpLayer.Location = new Point(556, 270);
            this.grpLayer.Name = "grpLayer";
            this.grpLayer.Size = new Size(332, 182);
            this.grpLayer.TabIndex = 3;
            this.grpLayer.TabStop = false;
            this.grpLayer.Text = "مشخصات لایه";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 28);
            this.label5.Name = "label5";
            this.label5.Text = "مصالح:";
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoEllipsis = true;
            this.lblMaterial.Location = new Point(80, 28);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new Size(240, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(10, 56);
            this.label6.Name = "label6";
            this.label6.Text = "چگالی (kg/m3):";
            // 
            // lblRo
            // 
            this.lblRo.AutoSize = true;
            this.lblRo.Location = new Point(150, 56);
            this.lblRo.Name = "lblRo";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 84);
            this.label7.Name = "label7";
            this.label7.Text = "ضریب هدایت (W/mK):";
            // 
            // lblLanda
            // 
            this.lblLanda.AutoSize = true;
            this.lblLanda.Location = new Point(150, 84);
            this.lblLanda.Name = "lblLanda";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(10, 113);
            this.label8.Name = "label8";
            this.label8.Text = "ضخامت (mm):";
            // 
            // txtThick
            // 
            this.txtThick.Location = new Point(150, 110);
            this.txtThick.Name = "txtThick";
            this.txtThick.Size = new Size(100, 23);
            this.txtThick.TabIndex = 0;
            // 
            // btnNewLayer
            // 
            this.btnNewLayer.Location = new Point(112, 144);
            this.btnNewLayer.Name = "btnNewLayer";
            this.btnNewLayer.Size = new Size(100, 30);
            this.btnNewLayer.TabIndex = 1;
            this.btnNewLayer.Text = "لایه جدید";
            this.btnNewLayer.Click += new System.EventHandler(this.btnNewLayer_Click);
            // 
            // btnSaveLayer
            // 
            this.btnSaveLayer.Location = new Point(220, 144);
            this.btnSaveLayer.Name = "btnSaveLayer";
            this.btnSaveLayer.Size = new Size(100, 30);
            this.btnSaveLayer.TabIndex = 2;
            this.btnSaveLayer.Text = "ثبت لایه";
            this.btnSaveLayer.Click += new System.EventHandler(this.btnSaveLayer_Click);
            // 
            // btnJedarColor
            // 
            this.btnJedarColor.Location = new Point(12, 458);
            this.btnJedarColor.Name = "btnJedarColor";
            this.btnJedarColor.Size = new Size(260, 30);
            this.btnJedarColor.TabIndex = 4;
            this.btnJedarColor.Text = "رنگ درخت جدارها";
            this.btnJedarColor.Click += new System.EventHandler(this.btnJedarColor_Click);
            // 
            // btnAddStuff
            // 
            this.btnAddStuff.Location = new Point(284, 422);
            this.btnAddStuff.Name = "btnAddStuff";
            this.btnAddStuff.Size = new Size(260, 30);
            this.btnAddStuff.TabIndex = 5;
            this.btnAddStuff.Text = "افزودن مصالح";
            this.btnAddStuff.Click += new System.EventHandler(this.btnAddStuff_Click);
            // 
            // btnStuffColor
            // 
            this.btnStuffColor.Location = new Point(284, 458);
            this.btnStuffColor.Name = "btnStuffColor";
            this.btnStuffColor.Size = new Size(260, 30);
            this.btnStuffColor.TabIndex = 6;
            this.btnStuffColor.Text = "رنگ درخت مصالح";
            this.btnStuffColor.Click += new System.EventHandler(this.btnStuffColor_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(556, 458);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 30);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new Point(12, 506);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(100, 30);
            this.btnCalc.TabIndex = 8;
            this.btnCalc.Text = "محاسبه";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(124, 513);
            this.label9.Name = "label9";
            this.label9.Text = "اینرسی حرارتی ساختمان:";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblResult.Location = new Point(290, 513);
            this.lblResult.Name = "lblResult";
            // 
            // btnReport
            // 
            this.btnReport.Location = new Point(676, 506);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(100, 30);
            this.btnReport.TabIndex = 9;
            this.btnReport.Text = "گزارش";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(788, 506);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 30);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // inertia
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(900, 548);
            this.Controls.Add(this.jedarTree);
            this.Controls.Add(this.stuffTree);
            this.Controls.Add(this.grpWall);
            this.Controls.Add(this.grpLayer);
            this.Controls.Add(this.btnJedarColor);
            this.Controls.Add(this.btnAddStuff);
            this.Controls.Add(this.btnStuffColor);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inertia";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "اینرسی حرارتی";
            this.Load += new System.EventHandler(this.inertia_Load);
            this.grpWall.ResumeLayout(false);
            this.grpWall.PerformLayout();
            this.grpLayer.ResumeLayout(false);
            this.grpLayer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public TreeView jedarTree;
        public TreeView stuffTree;
        private GroupBox grpWall;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lblPeriphery;
        private TextBox txtName;
        private ComboBox cmbGroup;
        private ComboBox cmbType;
        private TextBox txtArea;
        private TextBox txtPeriphery;
        private CheckBox chkControl;
        private Button btnNewWall;
        private Button btnSaveWall;
        private GroupBox grpLayer;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label lblMaterial;
        private Label lblRo;
        private Label lblLanda;
        private TextBox txtThick;
        private Button btnNewLayer;
        private Button btnSaveLayer;
        private Button btnJedarColor;
        private Button btnStuffColor;
        private Button btnAddStuff;
        private Button btnDelete;
        private Button btnCalc;
        private Label label9;
        private Label lblResult;
        private Button btnReport;
        private Button btnClose;
    }
}
