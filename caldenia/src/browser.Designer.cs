using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace caldenia
{
    partial class browser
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
            this.webBrowser1 = new WebBrowser();
            this.toolStrip1 = new ToolStrip();
            this.printTool = new ToolStripButton();
            this.exitTool = new ToolStripButton();
            this.helpProvider1 = new HelpProvider();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 25);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(792, 541);
            this.webBrowser1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.printTool, this.exitTool });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // printTool
            // 
            this.printTool.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.printTool.Name = "printTool";
            this.printTool.Text = "چاپ";
            this.printTool.Click += new System.EventHandler(this.printTool_Click);
            // 
            // exitTool
            // 
            this.exitTool.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.exitTool.Name = "exitTool";
            this.exitTool.Text = "خروج";
            this.exitTool.Click += new System.EventHandler(this.exitTool_Click);
            // 
            // browser
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(792, 566);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "browser";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.browser_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WebBrowser webBrowser1;
        private ToolStrip toolStrip1;
        private ToolStripButton printTool;
        private ToolStripButton exitTool;
        public HelpProvider helpProvider1;
    }
}
