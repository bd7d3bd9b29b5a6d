using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class MainForm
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
            this.menuStrip1 = new MenuStrip();
            this.mnuProject = new ToolStripMenuItem();
            this.mnuSave = new ToolStripMenuItem();
            this.mnuExit = new ToolStripMenuItem();
            this.mnuTools = new ToolStripMenuItem();
            this.mnuStuff = new ToolStripMenuItem();
            this.mnuWinDoor = new ToolStripMenuItem();
            this.mnuCities = new ToolStripMenuItem();
            this.mnuJedarColor = new ToolStripMenuItem();
            this.mnuStuffColor = new ToolStripMenuItem();
            this.splitContainer1 = new SplitContainer();
            this.lstSteps = new ListBox();
            this.splitContainer3 = new SplitContainer();
            this.panel2 = new Panel();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.mnuProject, this.mnuTools });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuProject
            // 
            this.mnuProject.DropDownItems.AddRange(new ToolStripItem[] { this.mnuSave, this.mnuExit });
            this.mnuProject.Name = "mnuProject";
            this.mnuProject.Text = "پروژه";
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Text = "ذخیره";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "خروج";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] { this.mnuStuff, this.mnuWinDoor, this.mnuCities, this.mnuJedarColor, this.mnuStuffColor });
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "ابزارها";
            // 
            // mnuStuff
            // 
            this.mnuStuff.Name = "mnuStuff";
            this.mnuStuff.Text = "مصالح";
            this.mnuStuff.Click += new System.EventHandler(this.mnuStuff_Click);
            // 
            // mnuWinDoor
            // 
            this.mnuWinDoor.Name = "mnuWinDoor";
            this.mnuWinDoor.Text = "انواع در و پنجره";
            this.mnuWinDoor.Click += new System.EventHandler(this.mnuWinDoor_Click);
            // 
            // mnuCities
            // 
            this.mnuCities.Name = "mnuCities";
            this.mnuCities.Text = "شهرها";
            this.mnuCities.Click += new System.EventHandler(this.mnuCities_Click);
            // 
            // mnuJedarColor
            // 
            this.mnuJedarColor.Name = "mnuJedarColor";
            this.mnuJedarColor.Text = "رنگ درخت عناصر";
            this.mnuJedarColor.Click += new System.EventHandler(this.mnuJedarColor_Click);
            // 
            // mnuStuffColor
            // 
            this.mnuStuffColor.Name = "mnuStuffColor";
            this.mnuStuffColor.Text = "رنگ درخت مصالح";
            this.mnuStuffColor.Click += new System.EventHandler(this.mnuStuffColor_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lstSteps);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new Size(984, 638);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 1;
            // 
            // lstSteps
            // 
            this.lstSteps.Dock = DockStyle.Fill;
            this.lstSteps.IntegralHeight = false;
            this.lstSteps.ItemHeight = 24;
            this.lstSteps.Items.AddRange(new object[] { "پروژه ها", "مشخصات پروژه", "گروه کاربری", "مشخصات انرژی", "شاخص خورشیدی", "تعریف جدارها", "گزارش ها" });
            this.lstSteps.Name = "lstSteps";
            this.lstSteps.TabIndex = 0;
            this.lstSteps.SelectedIndexChanged += new System.EventHandler(this.lstSteps_SelectedIndexChanged);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.FixedPanel = FixedPanel.Panel2;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.panel2);
            this.splitContainer3.Panel2.Controls.Add(this.btnNext);
            this.splitContainer3.Panel2.Controls.Add(this.btnBack);
            this.splitContainer3.Size = new Size(820, 638);
            this.splitContainer3.SplitterDistance = 590;
            this.splitContainer3.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 0;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnBack.Location = new Point(96, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(80, 28);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "قبلی";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnNext.Location = new Point(10, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(80, 28);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "بعدی";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(984, 662);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مبنا19";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuProject;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuStuff;
        private ToolStripMenuItem mnuWinDoor;
        private ToolStripMenuItem mnuCities;
        private ToolStripMenuItem mnuJedarColor;
        private ToolStripMenuItem mnuStuffColor;
        private SplitContainer splitContainer1;
        private ListBox lstSteps;
        private SplitContainer splitContainer3;
        public Panel panel2;
        private Button btnBack;
        private Button btnNext;
    }
}
