#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace caldenia
{
    partial class addStuff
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
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (addStuff));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.winBtn = new System.Windows.Forms.Button();
            this.newBtn = new System.Windows.Forms.Button();
            this.txtLanda = new System.Windows.Forms.TextBox();
            this.chkLanda = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblThickFromStar = new System.Windows.Forms.Label();
            this.lblThickStar = new System.Windows.Forms.Label();
            this.txtthick = new System.Windows.Forms.TextBox();
            this.txtR = new System.Windows.Forms.TextBox();
            this.lblRStar = new System.Windows.Forms.Label();
            this.lblR = new System.Windows.Forms.Label();
            this.chkThickFrom = new System.Windows.Forms.CheckBox();
            this.chkThick = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtthicFrom = new System.Windows.Forms.TextBox();
            this.txtThickTo = new System.Windows.Forms.TextBox();
            this.thickToFrom = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.thickHelp = new System.Windows.Forms.PictureBox();
            this.rHelp = new System.Windows.Forms.PictureBox();
            this.lblLandaStar = new System.Windows.Forms.Label();
            this.lblRoStar = new System.Windows.Forms.Label();
            this.lblNameStar = new System.Windows.Forms.Label();
            this.lblStar = new System.Windows.Forms.Label();
            this.exitBtn = new System.Windows.Forms.Button();
            this.equalHelp = new System.Windows.Forms.PictureBox();
            this.insoHelp = new System.Windows.Forms.PictureBox();
            this.landaHelp = new System.Windows.Forms.PictureBox();
            this.roHelp = new System.Windows.Forms.PictureBox();
            this.nameHelp = new System.Windows.Forms.PictureBox();
            this.addBtn = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRo = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkIsEqual = new System.Windows.Forms.CheckBox();
            this.chkIsIso = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.thickToFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.thickHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.rHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.equalHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.insoHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.landaHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.roHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nameHelp)).BeginInit();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Margin = new Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = SystemColors.ControlLightLight;
            this.splitContainer1.Panel2.Controls.Add(this.winBtn);
            this.splitContainer1.Panel2.Controls.Add(this.newBtn);
            this.splitContainer1.Panel2.Controls.Add(this.txtLanda);
            this.splitContainer1.Panel2.Controls.Add(this.chkLanda);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.lblLandaStar);
            this.splitContainer1.Panel2.Controls.Add(this.lblRoStar);
            this.splitContainer1.Panel2.Controls.Add(this.lblNameStar);
            this.splitContainer1.Panel2.Controls.Add(this.lblStar);
            this.splitContainer1.Panel2.Controls.Add(this.exitBtn);
            this.splitContainer1.Panel2.Controls.Add(this.equalHelp);
            this.splitContainer1.Panel2.Controls.Add(this.insoHelp);
            this.splitContainer1.Panel2.Controls.Add(this.landaHelp);
            this.splitContainer1.Panel2.Controls.Add(this.roHelp);
            this.splitContainer1.Panel2.Controls.Add(this.nameHelp);
            this.splitContainer1.Panel2.Controls.Add(this.addBtn);
            this.splitContainer1.Panel2.Controls.Add(this.label9);
            this.splitContainer1.Panel2.Controls.Add(this.txtRo);
            this.splitContainer1.Panel2.Controls.Add(this.txtName);
            this.splitContainer1.Panel2.Controls.Add(this.chkIsEqual);
            this.splitContainer1.Panel2.Controls.Add(this.chkIsIso);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(940, 522);
            this.splitContainer1.SplitterDistance = 309;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 22;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.ActiveBorder;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column8,
                this.Column2,
                this.Column4,
                this.Column5,
                this.Column7,
                this.Column6,
                this.Column3,
                this.Column9,
                this.Column10});
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Margin = new Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.Size = new Size(940, 309);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "ردیف";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = DataGridViewTriState.False;
            this.Column8.Width = 50;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "نام عنصر";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column4.HeaderText = "وزن مخصوص خشک";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 143;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column5.HeaderText = "ضریب هدایت حرارتی مفید";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 176;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "ضخامت";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column6
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = Color.Gray;
            dataGridViewCellStyle5.NullValue = false;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column6.FlatStyle = FlatStyle.Flat;
            this.Column6.HeaderText = "عایق";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = DataGridViewTriState.True;
            this.Column6.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column3
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = Color.Gray;
            dataGridViewCellStyle6.NullValue = false;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column3.FlatStyle = FlatStyle.Flat;
            this.Column3.HeaderText = "همگن";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = DataGridViewTriState.True;
            this.Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "ویرایش";
            this.Column9.Image = global::m19.Resource1.edit1;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = DataGridViewTriState.True;
            this.Column9.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column9.ToolTipText = "برای ویرایش عنصر انتخاب شده روی آیکون ویرایش مربوط به آن کلیک کنید.";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "حذف";
            this.Column10.Image = global::m19.Resource1.del2;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = DataGridViewTriState.True;
            this.Column10.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column10.ToolTipText = "برای حذف عنصر انتخاب شده روی آیکون حذف مربوط به آن اضافه کنید.";
            // 
            // winBtn
            // 
            this.winBtn.Anchor = AnchorStyles.Top;
            this.winBtn.Location = new Point(230, 144);
            this.winBtn.Name = "winBtn";
            this.winBtn.Size = new Size(114, 25);
            this.winBtn.TabIndex = 92;
            this.winBtn.Text = "تعریف در و پنجره";
            this.winBtn.UseVisualStyleBackColor = true;
            this.winBtn.Click += new EventHandler(this.winBtn_Click);
            // 
            // newBtn
            // 
            this.newBtn.Anchor = AnchorStyles.Top;
            this.newBtn.Location = new Point(162, 144);
            this.newBtn.Name = "newBtn";
            this.newBtn.Size = new Size(66, 25);
            this.newBtn.TabIndex = 91;
            this.newBtn.Text = "جدید";
            this.newBtn.TextAlign = ContentAlignment.TopCenter;
            this.newBtn.UseVisualStyleBackColor = true;
            this.newBtn.Click += new EventHandler(this.newBtn_Click);
            this.newBtn.MouseHover += new EventHandler(this.newBtn_MouseHover);
            // 
            // txtLanda
            // 
            this.txtLanda.Anchor = AnchorStyles.Top;
            this.txtLanda.Location = new Point(516, 68);
            this.txtLanda.Margin = new Padding(3, 4, 3, 4);
            this.txtLanda.Name = "txtLanda";
            this.txtLanda.RightToLeft = RightToLeft.Yes;
            this.txtLanda.Size = new Size(112, 23);
            this.txtLanda.TabIndex = 27;
            this.txtLanda.TextChanged += new EventHandler(this.txtLanda_TextChanged);
            // 
            // chkLanda
            // 
            this.chkLanda.Anchor = AnchorStyles.Top;
            this.chkLanda.AutoSize = true;
            this.chkLanda.Location = new Point(625, 70);
            this.chkLanda.Name = "chkLanda";
            this.chkLanda.RightToLeft = RightToLeft.Yes;
            this.chkLanda.Size = new Size(223, 20);
            this.chkLanda.TabIndex = 90;
            this.chkLanda.Text = "ضریب هدایت حرارتی مفید(W/m.k):";
            this.chkLanda.UseVisualStyleBackColor = true;
            this.chkLanda.CheckedChanged += new EventHandler(this.chkLanda_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblThickFromStar);
            this.groupBox1.Controls.Add(this.lblThickStar);
            this.groupBox1.Controls.Add(this.txtthick);
            this.groupBox1.Controls.Add(this.txtR);
            this.groupBox1.Controls.Add(this.lblRStar);
            this.groupBox1.Controls.Add(this.lblR);
            this.groupBox1.Controls.Add(this.chkThickFrom);
            this.groupBox1.Controls.Add(this.chkThick);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtthicFrom);
            this.groupBox1.Controls.Add(this.txtThickTo);
            this.groupBox1.Controls.Add(this.thickToFrom);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.thickHelp);
            this.groupBox1.Controls.Add(this.rHelp);
            this.groupBox1.Location = new Point(27, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(439, 115);
            this.groupBox1.TabIndex = 86;
            this.groupBox1.TabStop = false;
            // 
            // lblThickFromStar
            // 
            this.lblThickFromStar.Anchor = AnchorStyles.Top;
            this.lblThickFromStar.AutoSize = true;
            this.lblThickFromStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblThickFromStar.ForeColor = Color.Red;
            this.lblThickFromStar.Location = new Point(346, 80);
            this.lblThickFromStar.Name = "lblThickFromStar";
            this.lblThickFromStar.Size = new Size(14, 14);
            this.lblThickFromStar.TabIndex = 92;
            this.lblThickFromStar.Text = "*";
            // 
            // lblThickStar
            // 
            this.lblThickStar.Anchor = AnchorStyles.Top;
            this.lblThickStar.AutoSize = true;
            this.lblThickStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblThickStar.ForeColor = Color.Red;
            this.lblThickStar.Location = new Point(365, 53);
            this.lblThickStar.Name = "lblThickStar";
            this.lblThickStar.Size = new Size(14, 14);
            this.lblThickStar.TabIndex = 91;
            this.lblThickStar.Text = "*";
            // 
            // txtthick
            // 
            this.txtthick.Anchor = AnchorStyles.Top;
            this.txtthick.Location = new Point(31, 52);
            this.txtthick.Margin = new Padding(3, 4, 3, 4);
            this.txtthick.Name = "txtthick";
            this.txtthick.RightToLeft = RightToLeft.Yes;
            this.txtthick.Size = new Size(227, 23);
            this.txtthick.TabIndex = 32;
            this.txtthick.TextChanged += new EventHandler(this.txtthick_TextChanged);
            // 
            // txtR
            // 
            this.txtR.Anchor = AnchorStyles.Top;
            this.txtR.Location = new Point(31, 23);
            this.txtR.Margin = new Padding(3, 4, 3, 4);
            this.txtR.Name = "txtR";
            this.txtR.RightToLeft = RightToLeft.Yes;
            this.txtR.Size = new Size(227, 23);
            this.txtR.TabIndex = 30;
            this.txtR.TextChanged += new EventHandler(this.txtR_TextChanged);
            // 
            // lblRStar
            // 
            this.lblRStar.Anchor = AnchorStyles.Top;
            this.lblRStar.AutoSize = true;
            this.lblRStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblRStar.ForeColor = Color.Red;
            this.lblRStar.Location = new Point(411, 28);
            this.lblRStar.Name = "lblRStar";
            this.lblRStar.Size = new Size(14, 14);
            this.lblRStar.TabIndex = 90;
            this.lblRStar.Text = "*";
            // 
            // lblR
            // 
            this.lblR.Anchor = AnchorStyles.Top;
            this.lblR.AutoSize = true;
            this.lblR.Location = new Point(259, 26);
            this.lblR.Name = "lblR";
            this.lblR.RightToLeft = RightToLeft.Yes;
            this.lblR.Size = new Size(154, 16);
            this.lblR.TabIndex = 87;
            this.lblR.Text = "مقاومت حرارتی(m2.K/W):";
            // 
            // chkThickFrom
            // 
            this.chkThickFrom.AutoSize = true;
            this.chkThickFrom.Location = new Point(260, 81);
            this.chkThickFrom.Name = "chkThickFrom";
            this.chkThickFrom.RightToLeft = RightToLeft.Yes;
            this.chkThickFrom.Size = new Size(86, 20);
            this.chkThickFrom.TabIndex = 89;
            this.chkThickFrom.Text = "ضخامت از:";
            this.chkThickFrom.UseVisualStyleBackColor = true;
            this.chkThickFrom.CheckedChanged += new EventHandler(this.chkThickFrom_CheckedChanged);
            // 
            // chkThick
            // 
            this.chkThick.AutoSize = true;
            this.chkThick.Location = new Point(259, 54);
            this.chkThick.Name = "chkThick";
            this.chkThick.RightToLeft = RightToLeft.Yes;
            this.chkThick.Size = new Size(106, 20);
            this.chkThick.TabIndex = 87;
            this.chkThick.Text = "ضخامت(mm):";
            this.chkThick.UseVisualStyleBackColor = true;
            this.chkThick.CheckedChanged += new EventHandler(this.chkThick_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(138, 80);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.Yes;
            this.label8.Size = new Size(42, 16);
            this.label8.TabIndex = 37;
            this.label8.Text = "mm تا";
            // 
            // txtthicFrom
            // 
            this.txtthicFrom.Anchor = AnchorStyles.Top;
            this.txtthicFrom.Location = new Point(186, 79);
            this.txtthicFrom.Margin = new Padding(3, 4, 3, 4);
            this.txtthicFrom.Name = "txtthicFrom";
            this.txtthicFrom.RightToLeft = RightToLeft.Yes;
            this.txtthicFrom.Size = new Size(72, 23);
            this.txtthicFrom.TabIndex = 33;
            this.txtthicFrom.Leave += new EventHandler(this.txtthicFrom_Leave);
            this.txtthicFrom.TextChanged += new EventHandler(this.txtthicFrom_TextChanged);
            // 
            // txtThickTo
            // 
            this.txtThickTo.Anchor = AnchorStyles.Top;
            this.txtThickTo.Location = new Point(59, 78);
            this.txtThickTo.Margin = new Padding(3, 4, 3, 4);
            this.txtThickTo.Name = "txtThickTo";
            this.txtThickTo.RightToLeft = RightToLeft.Yes;
            this.txtThickTo.Size = new Size(73, 23);
            this.txtThickTo.TabIndex = 34;
            this.txtThickTo.Leave += new EventHandler(this.txtThickTo_Leave);
            this.txtThickTo.TextChanged += new EventHandler(this.txtThickTo_TextChanged);
            // 
            // thickToFrom
            // 
            this.thickToFrom.Anchor = AnchorStyles.Top;
            this.thickToFrom.BackgroundImage = global::m19.Resource1.help;
            this.thickToFrom.BackgroundImageLayout = ImageLayout.Stretch;
            this.thickToFrom.Location = new Point(9, 82);
            this.thickToFrom.Name = "thickToFrom";
            this.thickToFrom.Size = new Size(19, 17);
            this.thickToFrom.TabIndex = 78;
            this.thickToFrom.TabStop = false;
            this.thickToFrom.Click += new EventHandler(this.thickToFrom_Click);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(29, 81);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(30, 16);
            this.label2.TabIndex = 42;
            this.label2.Text = "mm";
            // 
            // thickHelp
            // 
            this.thickHelp.Anchor = AnchorStyles.Top;
            this.thickHelp.BackgroundImage = global::m19.Resource1.help;
            this.thickHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.thickHelp.Location = new Point(9, 55);
            this.thickHelp.Name = "thickHelp";
            this.thickHelp.Size = new Size(19, 17);
            this.thickHelp.TabIndex = 77;
            this.thickHelp.TabStop = false;
            this.thickHelp.Click += new EventHandler(this.thickHelp_Click);
            // 
            // rHelp
            // 
            this.rHelp.Anchor = AnchorStyles.Top;
            this.rHelp.BackgroundImage = global::m19.Resource1.help;
            this.rHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.rHelp.Location = new Point(9, 25);
            this.rHelp.Name = "rHelp";
            this.rHelp.Size = new Size(19, 17);
            this.rHelp.TabIndex = 76;
            this.rHelp.TabStop = false;
            this.rHelp.Click += new EventHandler(this.rHelp_Click);
            // 
            // lblLandaStar
            // 
            this.lblLandaStar.Anchor = AnchorStyles.Top;
            this.lblLandaStar.AutoSize = true;
            this.lblLandaStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblLandaStar.ForeColor = Color.Red;
            this.lblLandaStar.Location = new Point(846, 73);
            this.lblLandaStar.Name = "lblLandaStar";
            this.lblLandaStar.Size = new Size(14, 14);
            this.lblLandaStar.TabIndex = 85;
            this.lblLandaStar.Text = "*";
            // 
            // lblRoStar
            // 
            this.lblRoStar.Anchor = AnchorStyles.Top;
            this.lblRoStar.AutoSize = true;
            this.lblRoStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblRoStar.ForeColor = Color.Red;
            this.lblRoStar.Location = new Point(846, 44);
            this.lblRoStar.Name = "lblRoStar";
            this.lblRoStar.Size = new Size(14, 14);
            this.lblRoStar.TabIndex = 84;
            this.lblRoStar.Text = "*";
            // 
            // lblNameStar
            // 
            this.lblNameStar.Anchor = AnchorStyles.Top;
            this.lblNameStar.AutoSize = true;
            this.lblNameStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblNameStar.ForeColor = Color.Red;
            this.lblNameStar.Location = new Point(846, 16);
            this.lblNameStar.Name = "lblNameStar";
            this.lblNameStar.Size = new Size(14, 14);
            this.lblNameStar.TabIndex = 83;
            this.lblNameStar.Text = "*";
            // 
            // lblStar
            // 
            this.lblStar.Anchor = AnchorStyles.Top;
            this.lblStar.AutoSize = true;
            this.lblStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblStar.ForeColor = Color.FromArgb(0, 0, 64);
            this.lblStar.Location = new Point(643, 149);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new Size(209, 14);
            this.lblStar.TabIndex = 82;
            this.lblStar.Text = "پر کردن قسمت های * دار ضروری است.";
            // 
            // exitBtn
            // 
            this.exitBtn.Anchor = AnchorStyles.Top;
            this.exitBtn.Location = new Point(25, 144);
            this.exitBtn.Margin = new Padding(3, 4, 3, 4);
            this.exitBtn.Name = "exitBtn";
            this.exitBtn.Size = new Size(66, 25);
            this.exitBtn.TabIndex = 81;
            this.exitBtn.Text = "خروج";
            this.exitBtn.UseVisualStyleBackColor = true;
            this.exitBtn.Click += new EventHandler(this.exitBtn_Click);
            this.exitBtn.MouseHover += new EventHandler(this.exitBtn_MouseHover);
            // 
            // equalHelp
            // 
            this.equalHelp.Anchor = AnchorStyles.Top;
            this.equalHelp.BackgroundImage = global::m19.Resource1.help;
            this.equalHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.equalHelp.Location = new Point(731, 100);
            this.equalHelp.Name = "equalHelp";
            this.equalHelp.Size = new Size(19, 17);
            this.equalHelp.TabIndex = 80;
            this.equalHelp.TabStop = false;
            this.equalHelp.Click += new EventHandler(this.equalHelp_Click);
            // 
            // insoHelp
            // 
            this.insoHelp.Anchor = AnchorStyles.Top;
            this.insoHelp.BackgroundImage = global::m19.Resource1.help;
            this.insoHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.insoHelp.Location = new Point(831, 99);
            this.insoHelp.Name = "insoHelp";
            this.insoHelp.Size = new Size(19, 17);
            this.insoHelp.TabIndex = 79;
            this.insoHelp.TabStop = false;
            this.insoHelp.Click += new EventHandler(this.insoHelp_Click);
            // 
            // landaHelp
            // 
            this.landaHelp.Anchor = AnchorStyles.Top;
            this.landaHelp.BackgroundImage = global::m19.Resource1.help;
            this.landaHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.landaHelp.Location = new Point(494, 71);
            this.landaHelp.Name = "landaHelp";
            this.landaHelp.Size = new Size(19, 17);
            this.landaHelp.TabIndex = 75;
            this.landaHelp.TabStop = false;
            this.landaHelp.Click += new EventHandler(this.landaHelp_Click);
            // 
            // roHelp
            // 
            this.roHelp.Anchor = AnchorStyles.Top;
            this.roHelp.BackgroundImage = global::m19.Resource1.help;
            this.roHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.roHelp.Location = new Point(493, 44);
            this.roHelp.Name = "roHelp";
            this.roHelp.Size = new Size(19, 17);
            this.roHelp.TabIndex = 74;
            this.roHelp.TabStop = false;
            this.roHelp.Click += new EventHandler(this.roHelp_Click);
            // 
            // nameHelp
            // 
            this.nameHelp.Anchor = AnchorStyles.Top;
            this.nameHelp.BackgroundImage = global::m19.Resource1.help;
            this.nameHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.nameHelp.Location = new Point(493, 16);
            this.nameHelp.Name = "nameHelp";
            this.nameHelp.Size = new Size(19, 17);
            this.nameHelp.TabIndex = 73;
            this.nameHelp.TabStop = false;
            this.nameHelp.Click += new EventHandler(this.nameHelp_Click);
            // 
            // addBtn
            // 
            this.addBtn.Anchor = AnchorStyles.Top;
            this.addBtn.Location = new Point(93, 144);
            this.addBtn.Margin = new Padding(3, 4, 3, 4);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new Size(67, 25);
            this.addBtn.TabIndex = 40;
            this.addBtn.Text = "تایید";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new EventHandler(this.addBtn_Click);
            this.addBtn.MouseHover += new EventHandler(this.addBtn_MouseHover);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(-69, 178);
            this.label9.Name = "label9";
            this.label9.Size = new Size(30, 16);
            this.label9.TabIndex = 39;
            this.label9.Text = "mm";
            // 
            // txtRo
            // 
            this.txtRo.Anchor = AnchorStyles.Top;
            this.txtRo.Location = new Point(516, 41);
            this.txtRo.Margin = new Padding(3, 4, 3, 4);
            this.txtRo.Name = "txtRo";
            this.txtRo.RightToLeft = RightToLeft.Yes;
            this.txtRo.Size = new Size(162, 23);
            this.txtRo.TabIndex = 25;
            this.txtRo.TextChanged += new EventHandler(this.txtRo_TextChanged);
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top;
            this.txtName.Location = new Point(516, 14);
            this.txtName.Margin = new Padding(3, 4, 3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(277, 23);
            this.txtName.TabIndex = 22;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            // 
            // chkIsEqual
            // 
            this.chkIsEqual.Anchor = AnchorStyles.Top;
            this.chkIsEqual.AutoSize = true;
            this.chkIsEqual.Location = new Point(667, 99);
            this.chkIsEqual.Margin = new Padding(3, 4, 3, 4);
            this.chkIsEqual.Name = "chkIsEqual";
            this.chkIsEqual.Size = new Size(61, 20);
            this.chkIsEqual.TabIndex = 38;
            this.chkIsEqual.Text = "همگن";
            this.chkIsEqual.UseVisualStyleBackColor = true;
            // 
            // chkIsIso
            // 
            this.chkIsIso.Anchor = AnchorStyles.Top;
            this.chkIsIso.AutoSize = true;
            this.chkIsIso.Location = new Point(773, 98);
            this.chkIsIso.Margin = new Padding(3, 4, 3, 4);
            this.chkIsIso.Name = "chkIsIso";
            this.chkIsIso.Size = new Size(55, 20);
            this.chkIsIso.TabIndex = 36;
            this.chkIsIso.Text = "عایق";
            this.chkIsIso.UseVisualStyleBackColor = true;
            this.chkIsIso.CheckedChanged += new EventHandler(this.chkIsIso_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(677, 43);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(173, 16);
            this.label3.TabIndex = 26;
            this.label3.Text = "وزن مخصوص خشک (kg/m3):";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(790, 17);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(61, 16);
            this.label1.TabIndex = 23;
            this.label1.Text = "نام عنصر:";
            // 
            // toolTip1
            // 
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.Draw += new DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // addStuff
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaptionText;
            this.ClientSize = new Size(940, 522);
            this.Controls.Add(this.splitContainer1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.helpProvider1.SetHelpKeyword(this, "12.htm");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "addStuff";
            this.RightToLeft = RightToLeft.Yes;
            this.helpProvider1.SetShowHelp(this, true);
            this.Text = "مصالح جدید";
            this.Load += new EventHandler(this.addStuff_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.thickToFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.thickHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.rHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.equalHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.insoHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.landaHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.roHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nameHelp)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private SplitContainer splitContainer1;
        private DataGridView dataGridView1;
        private Button addBtn;
        private Label label9;
        private TextBox txtThickTo;
        private TextBox txtthicFrom;
        private TextBox txtthick;
        private TextBox txtR;
        private TextBox txtLanda;
        private TextBox txtRo;
        private TextBox txtName;
        private Label label8;
        private CheckBox chkIsEqual;
        private CheckBox chkIsIso;
        private Label label3;
        private Label label1;
        private Label label2;
        private PictureBox nameHelp;
        private PictureBox equalHelp;
        private PictureBox insoHelp;
        private PictureBox thickToFrom;
        private PictureBox thickHelp;
        private PictureBox rHelp;
        private PictureBox landaHelp;
        private PictureBox roHelp;

        private Button exitBtn;
        private Label lblStar;
        private Label lblLandaStar;
        private Label lblRoStar;
        private Label lblNameStar;
        private GroupBox groupBox1;
        private CheckBox chkThickFrom;
        private CheckBox chkThick;
        private Label lblR;

        private Label lblThickFromStar;
        private Label lblThickStar;
        private Label lblRStar;
        private CheckBox chkLanda;
        private Button newBtn;
        private ToolTip toolTip1;

        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewCheckBoxColumn Column6;
        private DataGridViewCheckBoxColumn Column3;
        private DataGridViewImageColumn Column9;
        private DataGridViewImageColumn Column10;
        private HelpProvider helpProvider1;

        private Button winBtn;
    }
}
