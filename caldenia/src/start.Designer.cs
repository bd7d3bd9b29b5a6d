using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class start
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
            this.lvProjects = new ListView();
            this.colName = new ColumnHeader();
            this.colFileNumber = new ColumnHeader();
            this.colOwner = new ColumnHeader();
            this.colCity = new ColumnHeader();
            this.btnNew = new Button();
            this.btnOpen = new Button();
            this.btnDelete = new Button();
            this.btnImport = new Button();
            this.btnExport = new Button();
            this.SuspendLayout();
            // 
            // lvProjects
            // 
            this.lvProjects.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvProjects.Columns.AddRange(new ColumnHeader[] { this.colName, this.colFileNumber, this.colOwner, this.colCity });
            this.lvProjects.FullRowSelect = true;
            this.lvProjects.GridLines = true;
            this.lvProjects.HideSelection = false;
            this.lvProjects.Location = new Point(10, 50);
            this.lvProjects.MultiSelect = false;
            this.lvProjects.Name = "lvProjects";
            this.lvProjects.RightToLeftLayout = true;
            this.lvProjects.Size = new Size(600, 443);
            this.lvProjects.TabIndex = 5;
            this.lvProjects.UseCompatibleStateImageBehavior = false;
            this.lvProjects.View = View.Details;
            this.lvProjects.DoubleClick += new System.EventHandler(this.btnOpen_Click);
            // 
            // columns
            // 
            this.colName.Text = "نام پروژه";
            this.colName.Width = 200;
            this.colFileNumber.Text = "شماره پرونده";
            this.colFileNumber.Width = 110;
            this.colOwner.Text = "نام مالک";
            this.colOwner.Width = 150;
            this.colCity.Text = "شهر";
            this.colCity.Width = 110;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNew.Location = new Point(510, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(100, 28);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpen.Location = new Point(405, 12);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(100, 28);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "باز کردن";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(300, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnImport.Location = new Point(155, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(110, 28);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "ورود از فایل";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExport.Location = new Point(10, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(110, 28);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "صدور به فایل";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // start
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.lvProjects);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "start";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(620, 503);
            this.Load += new System.EventHandler(this.start_Load);
            this.VisibleChanged += new System.EventHandler(this.start_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private ListView lvProjects;
        private ColumnHeader colName;
        private ColumnHeader colFileNumber;
        private ColumnHeader colOwner;
        private ColumnHeader colCity;
        private Button btnNew;
        private Button btnOpen;
        private Button btnDelete;
        private Button btnImport;
        private Button btnExport;
    }
}
