using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class jedarDefine
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.splitContainer2 = new SplitContainer();
            this.toolStrip1 = new ToolStrip();
            this.templateTool = new ToolStripButton();
            this.newJedarTool = new ToolStripButton();
            this.newLayerTool = new ToolStripButton();
            this.propertyTool = new ToolStripButton();
            this.delTool = new ToolStripButton();
            this.treesTab = new TabControl();
            this.tabJedars = new TabPage();
            this.tabStuffs = new TabPage();
            this.jedarLayerTab = new TabControl();
            this.tabJedar = new TabPage();
            this.tabLayer = new TabPage();
            this.jedarTree = new TreeView();
            this.stuffTree = new TreeView();
            this.StuffListBox = new ListBox();
            this.grid = new DataGridView();
            this.layerGrid = new DataGridView();
            this.panel1 = new Panel();
            this.pnlViewLayers = new Panel();
            this.cmbJedar = new ComboBox();
            this.cmbJedarGroup = new ComboBox();
            this.cmbJedarTyp = new ComboBox();
            this.cmbJedarMaterial = new ComboBox();
            this.cmbAirThick = new ComboBox();
            this.txtName = new TextBox();
            this.txtJedarA = new TextBox();
            this.txtGlassA = new TextBox();
            this.txtRG = new TextBox();
            this.txtThick = new TextBox();
            this.txtLanda = new TextBox();
            this.txtTo = new TextBox();
            this.chkGA = new CheckBox();
            this.chkRG = new CheckBox();
            this.chkCurtain = new CheckBox();
            this.chkPeripheral = new CheckBox();
            this.lblName = new Label();
            this.lblR = new Label();
            this.lblU = new Label();
            this.lblLayerR = new Label();
            this.lblLayerU = new Label();
            this.lblPath = new Label();
            this.lblRIn = new Label();
            this.lblROut = new Label();
            this.lblDirI = new Label();
            this.lblDiro = new Label();
            this.lblTo = new Label();
            this.lblRo = new Label();
            this.lblLandaVal = new Label();
            this.lblMaterialCap = new Label();
            this.lblAirCap = new Label();
            this.lblRInCap = new Label();
            this.lblROutCap = new Label();
            this.lblAdvancedSearch = new LinkLabel();
            this.lblTypicalSearch = new LinkLabel();
            this.btnJedarRecord = new Button();
            this.btnLayerRecord = new Button();
            this.newBtn = new Button();
            this.newLayerBtn = new Button();
            this.editBtn = new Button();
            this.editLayerBtn = new Button();
            this.cancelBtn = new Button();
            this.cancelLayerBtn = new Button();
            this.layerViewBtn = new Button();
            this.CoeffShowBtn = new Button();
            this.btnAddStuff = new Button();
            this.importInertiaBtn = new Button();
            this.newLayerUpBtn = new Button();
            this.tmpBtn = new Button();
            this.DelBtn = new Button();
            this.winDefpx = new PictureBox();
            this.areaHlp = new PictureBox();
            this.glassareaHlp = new PictureBox();
            this.rgHlp = new PictureBox();
            this.wallNameHlp = new PictureBox();
            this.groupNameHlp = new PictureBox();
            this.wallTypHlp = new PictureBox();
            this.materialHlp = new PictureBox();
            this.airThickhlp = new PictureBox();
            this.curtainHlp = new PictureBox();
            this.tempHelp = new PictureBox();
            this.inertiaHelp = new PictureBox();
            this.delWallHelp = new PictureBox();
            this.wallNamesHlp = new PictureBox();
            this.layerNameHlp = new PictureBox();
            this.layerThickHlp = new PictureBox();
            this.prePHInsoHlp = new PictureBox();
            this.searchHelp = new PictureBox();
            this.infoHlp = new PictureBox();
            this.masalehHelp = new PictureBox();
            this.Rhlp = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            AnchorStyles tl = AnchorStyles.Top | AnchorStyles.Left, all = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AnchorStyles tlr = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, bl = AnchorStyles.Bottom | AnchorStyles.Left;
            // 
            // splitContainer2: Panel1 trees, Panel2 forms
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Size = new Size(820, 590);
            this.splitContainer2.SplitterDistance = 302;
            this.splitContainer2.Panel1.Controls.Add(this.treesTab);
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer2.Panel2.Controls.Add(this.jedarLayerTab);
            // 
            // toolStrip1
            // 
            this.templateTool.Text = "جدارهای پیش فرض";
            this.newJedarTool.Text = "جدید";
            this.newLayerTool.Text = "لایه جدید";
            this.propertyTool.Text = "محاسبات";
            this.delTool.Text = "حذف";
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.templateTool, this.newJedarTool, this.newLayerTool, this.propertyTool, this.delTool });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.templateTool.Click += new System.EventHandler(this.templateTool_Click);
            this.newJedarTool.Click += new System.EventHandler(this.newJedarTool_Click);
            this.newLayerTool.Click += new System.EventHandler(this.newLayerTool_Click);
            this.propertyTool.Click += new System.EventHandler(this.propertyTool_Click);
            this.delTool.Click += new System.EventHandler(this.DelBtn_Click);
            this.delTool.MouseHover += new System.EventHandler(this.delTool_MouseHover);
            // 
            // command buttons above the trees
            // 
            Control p = this.splitContainer2.Panel1;
            put(this.tmpBtn, p, "جدارهای پیش فرض", 158, 30, 104, 26, tl);
            hlp(this.tempHelp, p, 138, 35, tl, this.tempHelp_Click);
            put(this.importInertiaBtn, p, "ورود جدارهای اینرسی", 23, 30, 113, 26, tl);
            hlp(this.inertiaHelp, p, 2, 35, tl, this.inertiaHelp_Click);
            put(this.newLayerUpBtn, p, "لایه جدید", 158, 60, 104, 26, tl);
            put(this.DelBtn, p, "حذف", 23, 60, 113, 26, tl);
            hlp(this.delWallHelp, p, 2, 65, tl, this.delWallHelp_Click);
            put(this.CoeffShowBtn, p, "محاسبات", 158, 90, 104, 26, tl);
            put(this.btnAddStuff, p, "افزودن مصالح", 23, 90, 113, 26, tl);
            put(this.winDefpx, p, null, 0, 91, 21, 21, tl);
            this.winDefpx.BackgroundImage = global::m19.Resource1.global1;
            this.winDefpx.BackgroundImageLayout = ImageLayout.Stretch;
            this.winDefpx.Cursor = Cursors.Hand;
            this.tmpBtn.Click += new System.EventHandler(this.tmpBtn_Click);
            this.importInertiaBtn.Click += new System.EventHandler(this.importInertiaBtn_Click);
            this.newLayerUpBtn.Click += new System.EventHandler(this.newLayerUpBtn_Click);
            this.DelBtn.Click += new System.EventHandler(this.DelBtn_Click);
            this.CoeffShowBtn.Click += new System.EventHandler(this.CoeffShowBtn_Click);
            this.CoeffShowBtn.MouseHover += new System.EventHandler(this.CoeffShowBtn_MouseHover);
            this.btnAddStuff.Click += new System.EventHandler(this.btnAddStuff_Click);
            this.btnAddStuff.MouseHover += new System.EventHandler(this.btnAddStuff_MouseHover);
            this.winDefpx.Click += new System.EventHandler(this.winDefpx_Click);
            this.winDefpx.MouseHover += new System.EventHandler(this.winDefpx_MouseHover);
            // 
            // treesTab
            // 
            put(this.treesTab, p, null, 2, 122, 298, 466, all);
            this.treesTab.Controls.Add(this.tabJedars);
            this.treesTab.Controls.Add(this.tabStuffs);
            this.tabJedars.Text = "جدارها";
            this.tabStuffs.Text = "مصالح";
            // 
            // tabJedars: jedarTree and the picked element's R and U
            // 
            p = this.tabJedars;
            p.Size = new Size(252, 437);
            p.BackColor = Color.White;
            put(this.jedarTree, p, null, 3, 3, 246, 356, all);
            this.jedarTree.HideSelection = false;
            this.jedarTree.Nodes.Add(new TreeNode("عناصر ساختمانی"));
            this.jedarTree.MouseDown += new MouseEventHandler(this.jedarTree_MouseDown);
            this.jedarTree.AfterSelect += new TreeViewEventHandler(this.jedarTree_AfterSelect);
            put(this.lblName, p, null, 30, 364, 220, 20, bl);
            cap(p, "R :", 220, 388, bl);
            put(this.lblR, p, null, 145, 388, 72, 20, bl);
            cap(p, "U :", 115, 388, bl);
            put(this.lblU, p, null, 30, 388, 82, 20, bl);
            hlp(this.infoHlp, p, 6, 388, bl, this.infoHlp_Click);
            // 
            // tabStuffs: stuffTree, the picked material's density and conductivity, the λ search
            // 
            p = this.tabStuffs;
            p.Size = new Size(252, 437);
            p.BackColor = Color.White;
            put(this.stuffTree, p, null, 3, 3, 246, 200, tlr);
            this.stuffTree.Nodes.Add(new TreeNode("مصالح"));
            this.stuffTree.AfterSelect += new TreeViewEventHandler(this.stuffTree_AfterSelect);
            cap(p, "ρ :", 225, 208, tl);
            put(this.lblRo, p, null, 145, 208, 75, 20, tl);
            cap(p, "λ :", 115, 208, tl);
            put(this.lblLandaVal, p, null, 30, 208, 82, 20, tl);
            hlp(this.masalehHelp, p, 6, 208, tl, this.masalehHelp_Click);
            cap(p, "λ", 228, 236, tl);
            put(this.txtLanda, p, null, 155, 233, 68, 24, tl);
            put(this.lblTo, p, "تا", 125, 236, 25, 20, tl);
            put(this.txtTo, p, null, 52, 233, 68, 24, tl);
            this.lblTo.Visible = false;
            this.txtTo.Visible = false;
            this.txtLanda.TextChanged += new System.EventHandler(this.txtLanda_TextChanged);
            this.txtTo.TextChanged += new System.EventHandler(this.txtTo_TextChanged);
            put(this.lblAdvancedSearch, p, "جستجوی پیشرفته", 100, 262, 125, 20, tl);
            put(this.lblTypicalSearch, p, "جستجوی معمولی", 100, 262, 125, 20, tl);
            this.lblTypicalSearch.Visible = false;
            this.lblAdvancedSearch.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblAdvancedSearch_LinkClicked);
            this.lblTypicalSearch.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblTypicalSearch_LinkClicked);
            hlp(this.searchHelp, p, 6, 262, tl, this.searchHelp_Click);
            put(this.StuffListBox, p, null, 3, 286, 246, 148, all);
            this.StuffListBox.DisplayMember = "Dec";
            this.StuffListBox.MouseClick += new MouseEventHandler(this.StuffListBox_MouseClick);
            // 
            // jedarLayerTab
            // 
            put(this.jedarLayerTab, this.splitContainer2.Panel2, null, 0, 0, 514, 590, all);
            this.jedarLayerTab.Dock = DockStyle.Fill;
            this.jedarLayerTab.Controls.Add(this.tabJedar);
            this.jedarLayerTab.Controls.Add(this.tabLayer);
            this.tabJedar.Text = "تعریف جدار";
            this.tabLayer.Text = "تعریف لایه";
            this.jedarLayerTab.SelectedIndexChanged += new System.EventHandler(this.jedarLayerTab_SelectedIndexChanged);
            // 
            // tabJedar: the element form
            // 
            p = this.tabJedar;
            p.Size = new Size(506, 561);
            p.BackColor = Color.White;
            cap(p, "نام جدار", 400, 11, tl);
            put(this.txtName, p, null, 160, 8, 230, 24, tl);
            hlp(this.wallNameHlp, p, 136, 11, tl, this.wallNameHlp_Click);
            cap(p, "گروه", 400, 39, tl);
            put(this.cmbJedarGroup, p, null, 160, 36, 230, 24, tl);
            this.cmbJedarGroup.Items.AddRange(new object[] { "دیوار", "بام", "کف", "پنجره", "در" });
            hlp(this.groupNameHlp, p, 136, 39, tl, this.groupNameHlp_Click);
            cap(p, "نوع", 400, 67, tl);
            put(this.cmbJedarTyp, p, null, 160, 64, 230, 24, tl);
            hlp(this.wallTypHlp, p, 136, 67, tl, this.wallTypHlp_Click);
            put(this.lblMaterialCap, p, "جنس", 400, 95, 100, 20, tl);
            put(this.cmbJedarMaterial, p, null, 160, 92, 230, 24, tl);
            this.cmbJedarMaterial.DropDownWidth = 330;
            hlp(this.materialHlp, p, 136, 95, tl, this.materialHlp_Click);
            put(this.lblAirCap, p, "ضخامت لایه هوا (mm)", 400, 123, 100, 20, tl);
            put(this.cmbAirThick, p, null, 160, 120, 230, 24, tl);
            hlp(this.airThickhlp, p, 136, 123, tl, this.airThickhlp_Click);
            put(this.lblRInCap, p, "مقاومت هوای داخل", 370, 95, 130, 20, tl);
            put(this.lblRIn, p, null, 290, 95, 75, 20, tl);
            put(this.lblDirI, p, null, 180, 95, 105, 20, tl);
            put(this.lblROutCap, p, "مقاومت هوای خارج", 370, 123, 130, 20, tl);
            put(this.lblROut, p, null, 290, 123, 75, 20, tl);
            put(this.lblDiro, p, null, 180, 123, 105, 20, tl);
            hlp(this.Rhlp, p, 136, 109, tl, this.Rhlp_Click);
            cap(p, "مساحت (m²)", 400, 151, tl);
            put(this.txtJedarA, p, null, 160, 148, 230, 24, tl);
            hlp(this.areaHlp, p, 136, 151, tl, this.areaHlp_Click);
            put(this.chkCurtain, p, "پرده متحرک داخلی", 240, 176, 260, 24, tl);
            hlp(this.curtainHlp, p, 136, 179, tl, this.curtainHlp_Click);
            put(this.chkGA, p, "مساحت شیشه را وارد می کنم", 240, 204, 260, 24, tl);
            put(this.txtGlassA, p, null, 160, 204, 75, 24, tl);
            hlp(this.glassareaHlp, p, 136, 207, tl, this.glassareaHlp_Click);
            put(this.chkRG, p, "RG را وارد می کنم", 240, 232, 260, 24, tl);
            put(this.txtRG, p, null, 160, 232, 75, 24, tl);
            hlp(this.rgHlp, p, 136, 235, tl, this.rgHlp_Click);
            put(this.newBtn, p, "جدید", 420, 264, 80, 28, tl);
            put(this.editBtn, p, "ویرایش", 335, 264, 80, 28, tl);
            put(this.btnJedarRecord, p, "ثبت", 250, 264, 80, 28, tl);
            put(this.cancelBtn, p, "انصراف", 165, 264, 80, 28, tl);
            put(this.grid, p, null, 3, 298, 500, 258, all);
            layerColumns(this.grid);
            this.cmbJedarGroup.SelectedIndexChanged += new System.EventHandler(this.cmbJedarGroup_SelectedIndexChanged);
            this.cmbJedarTyp.SelectedIndexChanged += new System.EventHandler(this.cmbJedarTyp_SelectedIndexChanged);
            this.cmbJedarMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbJedarMaterial_SelectedIndexChanged);
            this.txtJedarA.Leave += new System.EventHandler(this.txtJedarA_Leave);
            this.txtGlassA.Leave += new System.EventHandler(this.txtJedarA_Leave);
            this.txtRG.Leave += new System.EventHandler(this.txtJedarA_Leave);
            this.txtJedarA.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtGlassA.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtRG.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.chkGA.CheckedChanged += new System.EventHandler(this.chkGA_CheckedChanged);
            this.chkRG.CheckedChanged += new System.EventHandler(this.chkRG_CheckedChanged);
            this.newBtn.Click += new System.EventHandler(this.newBtn_Click);
            this.newBtn.MouseHover += new System.EventHandler(this.newBtn_MouseHover);
            this.editBtn.Click += new System.EventHandler(this.editBtn_Click);
            this.editBtn.MouseHover += new System.EventHandler(this.editBtn_MouseHover);
            this.btnJedarRecord.Click += new System.EventHandler(this.btnJedarRecord_Click);
            this.btnJedarRecord.MouseHover += new System.EventHandler(this.btnJedarRecord_MouseHover);
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            this.cancelBtn.MouseHover += new System.EventHandler(this.cancelBtn_MouseHover);
            // 
            // tabLayer: the layer form, the layers of the element in cmbJedar and their drawing
            // 
            p = this.tabLayer;
            p.Size = new Size(506, 561);
            p.BackColor = Color.White;
            cap(p, "جدار", 400, 11, tl);
            put(this.cmbJedar, p, null, 160, 8, 230, 24, tl);
            this.cmbJedar.DisplayMember = "Name";
            this.cmbJedar.ValueMember = "Name";
            hlp(this.wallNamesHlp, p, 136, 11, tl, this.wallNamesHlp_Click);
            cap(p, "نام لایه", 400, 39, tl);
            put(this.lblPath, p, null, 160, 36, 230, 24, tl);
            this.lblPath.BorderStyle = BorderStyle.Fixed3D;
            hlp(this.layerNameHlp, p, 136, 39, tl, this.layerNameHlp_Click);
            cap(p, "ضخامت (mm)", 400, 67, tl);
            put(this.txtThick, p, null, 160, 64, 230, 24, tl);
            hlp(this.layerThickHlp, p, 136, 67, tl, this.layerThickHlp_Click);
            put(this.chkPeripheral, p, "عایق پیرامونی", 240, 92, 260, 24, tl);
            this.chkPeripheral.Visible = false;
            hlp(this.prePHInsoHlp, p, 136, 95, tl, this.prePHInsoHlp_Click);
            put(this.newLayerBtn, p, "لایه جدید", 420, 122, 80, 28, tl);
            put(this.editLayerBtn, p, "ویرایش", 335, 122, 80, 28, tl);
            put(this.btnLayerRecord, p, "ثبت", 250, 122, 80, 28, tl);
            put(this.cancelLayerBtn, p, "انصراف", 165, 122, 80, 28, tl);
            put(this.layerGrid, p, null, 3, 156, 500, 130, tlr);
            layerColumns(this.layerGrid);
            cap(p, "R :", 465, 294, tl);
            put(this.lblLayerR, p, null, 370, 294, 90, 20, tl);
            cap(p, "U :", 335, 294, tl);
            put(this.lblLayerU, p, null, 240, 294, 90, 20, tl);
            put(this.layerViewBtn, p, "نمایش و چاپ", 130, 290, 100, 28, tl);
            put(this.panel1, p, null, 3, 322, 500, 234, all);
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            put(this.pnlViewLayers, this.panel1, null, 0, 0, 480, 210, tlr);
            this.pnlViewLayers.RightToLeft = RightToLeft.No;
            this.cmbJedar.SelectedIndexChanged += new System.EventHandler(this.cmbJedar_SelectedIndexChanged);
            this.txtThick.TextChanged += new System.EventHandler(this.txtThick_TextChanged);
            this.newLayerBtn.Click += new System.EventHandler(this.newLayerBtn_Click);
            this.newLayerBtn.MouseHover += new System.EventHandler(this.newLayerBtn_MouseHover);
            this.editLayerBtn.Click += new System.EventHandler(this.editLayerBtn_Click);
            this.editLayerBtn.MouseHover += new System.EventHandler(this.editLayerBtn_MouseHover);
            this.btnLayerRecord.Click += new System.EventHandler(this.btnLayerRecord_Click);
            this.btnLayerRecord.MouseHover += new System.EventHandler(this.btnLayerRecord_MouseHover);
            this.cancelLayerBtn.Click += new System.EventHandler(this.cancelLayerBtn_Click);
            this.cancelLayerBtn.MouseHover += new System.EventHandler(this.cancelLayerBtn_MouseHover);
            this.layerViewBtn.Click += new System.EventHandler(this.layerViewBtn_Click);
            this.layerViewBtn.MouseHover += new System.EventHandler(this.layerViewBtn_MouseHover);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.Draw += new DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // jedarDefine
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.splitContainer2);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "jedarDefine";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(820, 590);
            this.Load += new System.EventHandler(this.jedarDefine_Load);
            this.SizeChanged += new System.EventHandler(this.jedarDefine_SizeChanged);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // Places a control; text null leaves it unset.
        private static void put(Control c, Control parent, string text, int x, int y, int w, int h, AnchorStyles a)
        {
            if (text != null)
                c.Text = text;
            if (c is ComboBox)
                ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
            if (c is Button)
                ((Button)c).UseVisualStyleBackColor = true;
            c.Location = new Point(x, y);
            c.Size = new Size(w, h);
            c.Anchor = a;
            parent.Controls.Add(c);
        }

        // A caption label that no code reads.
        private static void cap(Control parent, string text, int x, int y, AnchorStyles a)
        {
            Label l = new Label();
            l.AutoSize = true;
            put(l, parent, text, x, y, 0, 0, a);
        }

        // A help icon.
        private static void hlp(PictureBox pic, Control parent, int x, int y, AnchorStyles a, System.EventHandler click)
        {
            pic.BackgroundImage = global::m19.Resource1.help;
            pic.BackgroundImageLayout = ImageLayout.Stretch;
            pic.TabStop = false;
            pic.Click += click;
            put(pic, parent, null, x, y, 19, 17, a);
        }

        // The 8 columns of jedarDefineFacade.fillGrid; ID and PicNum hidden.
        private static void layerColumns(DataGridView g)
        {
            foreach (string h in new string[] { "ID", "ردیف", "نام لایه", "ضریب هدایت حرارتی", "وزن مخصوص", "ضخامت (m)", "R", "PicNum" })
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.HeaderText = h;
                c.Visible = h != "ID" && h != "PicNum";
                c.FillWeight = h == "نام لایه" ? 250 : 100;
                g.Columns.Add(c);
            }
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.ReadOnly = true;
            g.RowHeadersVisible = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.BackgroundColor = Color.White;
        }

        private SplitContainer splitContainer2;
        private Panel panel1;
        private Panel pnlViewLayers;
        private TabControl treesTab;
        private TabControl jedarLayerTab;
        private TabPage tabJedars;
        private TabPage tabStuffs;
        private TabPage tabJedar;
        private TabPage tabLayer;
        public TreeView jedarTree;
        public TreeView stuffTree;
        private ListBox StuffListBox;
        private DataGridView grid;
        private DataGridView layerGrid;
        private ComboBox cmbJedar;
        private ComboBox cmbJedarGroup;
        private ComboBox cmbJedarTyp;
        private ComboBox cmbJedarMaterial;
        private ComboBox cmbAirThick;
        private TextBox txtName;
        private TextBox txtJedarA;
        private TextBox txtGlassA;
        private TextBox txtRG;
        private TextBox txtThick;
        private TextBox txtLanda;
        private TextBox txtTo;
        private CheckBox chkGA;
        private CheckBox chkRG;
        private CheckBox chkCurtain;
        private CheckBox chkPeripheral;
        private Label lblName;
        private Label lblR;
        private Label lblU;
        private Label lblLayerR;
        private Label lblLayerU;
        private Label lblPath;
        private Label lblRIn;
        private Label lblROut;
        private Label lblDirI;
        private Label lblDiro;
        private Label lblTo;
        private Label lblRo;
        private Label lblLandaVal;
        private LinkLabel lblAdvancedSearch;
        private LinkLabel lblTypicalSearch;
        private Button btnJedarRecord;
        private Button btnLayerRecord;
        private Button newBtn;
        private Button newLayerBtn;
        private Button editBtn;
        private Button editLayerBtn;
        private Button cancelBtn;
        private Button cancelLayerBtn;
        private Button layerViewBtn;
        private Button CoeffShowBtn;
        private Button btnAddStuff;
        private Button importInertiaBtn;
        private Button newLayerUpBtn;
        private Button tmpBtn;
        private Button DelBtn;
        private PictureBox winDefpx;
        private ToolTip toolTip1;
        private ToolStrip toolStrip1;
        private ToolStripButton templateTool;
        private ToolStripButton newJedarTool;
        private ToolStripButton newLayerTool;
        private ToolStripButton propertyTool;
        private ToolStripButton delTool;
        private PictureBox areaHlp, glassareaHlp, rgHlp, wallNameHlp, groupNameHlp, wallTypHlp, materialHlp, airThickhlp, curtainHlp, tempHelp, inertiaHelp, delWallHelp, wallNamesHlp, layerNameHlp, layerThickHlp, prePHInsoHlp, searchHelp, infoHlp, masalehHelp, Rhlp;
        private Label lblMaterialCap, lblAirCap, lblRInCap, lblROutCap;
    }
}
