/*
 * Lets the user pick background, line and text colours for a tree, then applies them to a tree on
 * the owning form and saves them through Dao. Each of the three pick buttons opens a ColorDialog
 * and stores the choice as the BackColor of a disabled text box, which holds the pending colour.
 * On confirm, exitBtn_Click reads those three BackColor values and picks the target tree and key
 * prefix from the owner's exact type and GlobalVar.jedarColor. It then closes the form. The help
 * icons get their tooltip text only when clicked, and the tooltip is drawn by toolTip1_Draw.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using dataAccessLayer;
using commonlayer;

#endregion

namespace caldenia
{
    public class colorForm : Form
    {
        private Label lblBack;
        private Label lblLine;
        private Label lblText;
        private Button btnBack;
        private Button btnLine;
        private Button btnText;
        private Button exitBtn;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Public, so a caller can preset the swatches before showing the form. The colour lives in
        /// BackColor, not Text, and because the boxes are disabled, the user changes them only
        /// through the pick buttons.
        /// </summary>
        public TextBox txtBackColor;
        public TextBox txtLineColor;
        public TextBox txtTextColor;
        private PictureBox backHelp;
        private PictureBox lineHelp;
        private PictureBox textHelp;
        /// <summary>
        /// Created with components as its container, so Dispose releases it along with the form.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not when called from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(colorForm));
            this.lblBack = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.txtBackColor = new System.Windows.Forms.TextBox();
            this.txtLineColor = new System.Windows.Forms.TextBox();
            this.txtTextColor = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnLine = new System.Windows.Forms.Button();
            this.btnText = new System.Windows.Forms.Button();
            this.exitBtn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.backHelp = new System.Windows.Forms.PictureBox();
            this.lineHelp = new System.Windows.Forms.PictureBox();
            this.textHelp = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.backHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBack
            // 
            this.lblBack.AutoSize = true;
            this.lblBack.Location = new System.Drawing.Point(164, 42);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(93, 16);
            this.lblBack.TabIndex = 0;
            this.lblBack.Text = "رنگ پس زمینه:";
            // 
            // lblLine
            // 
            this.lblLine.AutoSize = true;
            this.lblLine.Location = new System.Drawing.Point(164, 73);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(72, 16);
            this.lblLine.TabIndex = 1;
            this.lblLine.Text = "رنگ خطوط:";
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(164, 102);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(61, 16);
            this.lblText.TabIndex = 2;
            this.lblText.Text = "رنگ متن:";
            // 
            // txtBackColor
            // 
            this.txtBackColor.Enabled = false;
            this.txtBackColor.Location = new System.Drawing.Point(110, 42);
            this.txtBackColor.Name = "txtBackColor";
            this.txtBackColor.Size = new System.Drawing.Size(51, 23);
            this.txtBackColor.TabIndex = 3;
            // 
            // txtLineColor
            // 
            this.txtLineColor.Enabled = false;
            this.txtLineColor.Location = new System.Drawing.Point(110, 72);
            this.txtLineColor.Name = "txtLineColor";
            this.txtLineColor.Size = new System.Drawing.Size(51, 23);
            this.txtLineColor.TabIndex = 4;
            // 
            // txtTextColor
            // 
            this.txtTextColor.Enabled = false;
            this.txtTextColor.Location = new System.Drawing.Point(110, 102);
            this.txtTextColor.Name = "txtTextColor";
            this.txtTextColor.Size = new System.Drawing.Size(51, 23);
            this.txtTextColor.TabIndex = 5;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(77, 42);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(30, 23);
            this.btnBack.TabIndex = 6;
            this.btnBack.Text = "...";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnLine
            // 
            this.btnLine.Location = new System.Drawing.Point(77, 72);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new System.Drawing.Size(30, 23);
            this.btnLine.TabIndex = 7;
            this.btnLine.Text = "...";
            this.btnLine.UseVisualStyleBackColor = true;
            this.btnLine.Click += new System.EventHandler(this.btnLine_Click);
            // 
            // btnText
            // 
            this.btnText.Location = new System.Drawing.Point(77, 102);
            this.btnText.Name = "btnText";
            this.btnText.Size = new System.Drawing.Size(30, 23);
            this.btnText.TabIndex = 8;
            this.btnText.Text = "...";
            this.btnText.UseVisualStyleBackColor = true;
            this.btnText.Click += new System.EventHandler(this.btnText_Click);
            // 
            // exitBtn
            // 
            this.exitBtn.BackgroundImage = global::m19.Resource1.confirm_24;
            this.exitBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exitBtn.Location = new System.Drawing.Point(12, 139);
            this.exitBtn.Name = "exitBtn";
            this.exitBtn.Size = new System.Drawing.Size(30, 32);
            this.exitBtn.TabIndex = 9;
            this.exitBtn.UseVisualStyleBackColor = true;
            this.exitBtn.Click += new System.EventHandler(this.exitBtn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "تایید و خروج";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(293, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "رنگ آیتم های مربوط به نمودار جدارها را انتخاب کنید.";
            // 
            // backHelp
            // 
            this.backHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.backHelp.BackgroundImage = global::m19.Resource1.help;
            this.backHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.backHelp.Location = new System.Drawing.Point(53, 44);
            this.backHelp.Name = "backHelp";
            this.backHelp.Size = new System.Drawing.Size(19, 17);
            this.backHelp.TabIndex = 87;
            this.backHelp.TabStop = false;
            this.backHelp.Click += new System.EventHandler(this.backHelp_Click);
            // 
            // lineHelp
            // 
            this.lineHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lineHelp.BackgroundImage = global::m19.Resource1.help;
            this.lineHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lineHelp.Location = new System.Drawing.Point(53, 74);
            this.lineHelp.Name = "lineHelp";
            this.lineHelp.Size = new System.Drawing.Size(19, 17);
            this.lineHelp.TabIndex = 88;
            this.lineHelp.TabStop = false;
            this.lineHelp.Click += new System.EventHandler(this.lineHelp_Click);
            // 
            // textHelp
            // 
            this.textHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textHelp.BackgroundImage = global::m19.Resource1.help;
            this.textHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.textHelp.Location = new System.Drawing.Point(53, 105);
            this.textHelp.Name = "textHelp";
            this.textHelp.Size = new System.Drawing.Size(19, 17);
            this.textHelp.TabIndex = 89;
            this.textHelp.TabStop = false;
            this.textHelp.Click += new System.EventHandler(this.textHelp_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // colorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(319, 183);
            this.Controls.Add(this.textHelp);
            this.Controls.Add(this.lineHelp);
            this.Controls.Add(this.backHelp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.exitBtn);
            this.Controls.Add(this.btnText);
            this.Controls.Add(this.btnLine);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtTextColor);
            this.Controls.Add(this.txtLineColor);
            this.Controls.Add(this.txtBackColor);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblBack);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "colorForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انتخاب رنگ";
            ((System.ComponentModel.ISupportInitialize)(this.backHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Stays null until InitializeComponent runs, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before any handler fires, because every control field is
        /// null until then.
        /// </summary>
        public colorForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Only OK takes the dialog's colour; Cancel leaves the swatch as it was.
            ColorDialog f = new ColorDialog();
            // The disabled text box serves only as a colour swatch. Its BackColor is the value
            // that exitBtn_Click applies and saves.
            if (f.ShowDialog() == DialogResult.OK)
                txtBackColor.BackColor = f.Color;
        }

        private void btnLine_Click(object sender, EventArgs e)
        {
            // Same flow as btnBack_Click for the line colour. The dialog is new each time and is
            // not given the current swatch colour.
            ColorDialog f = new ColorDialog();
            if (f.ShowDialog() == DialogResult.OK)
                txtLineColor.BackColor = f.Color;
        }

        private void btnText_Click(object sender, EventArgs e)
        {
            // This swatch ends up as the tree's ForeColor, not its BackColor.
            ColorDialog f = new ColorDialog();
            if (f.ShowDialog() == DialogResult.OK)
                txtTextColor.BackColor = f.Color;
        }

        /// <summary>
        /// Applies the three picked colours to one tree on the owner and saves them under a key
        /// chosen by owner type and GlobalVar.jedarColor. With no owner, or an owner of another
        /// type, nothing is applied or saved, but the form still closes.
        /// </summary>
        private void exitBtn_Click(object sender, EventArgs e)
        {
            // A form shown without an owner skips the whole block and only closes.
            if (Owner != null)
            {
                // One Dao serves the three setColor calls of whichever branch runs. Each call
                // writes one key, so a failure partway leaves earlier keys written and the tree
                // already recoloured.
                Dao d = new Dao();

                // Only MainForm and inertia owners are handled. GetType() is an exact type match,
                // so a subclass of either falls through every branch.
                if (Owner.GetType() == typeof(MainForm) && GlobalVar.jedarColor)
                {
                    ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).jedarTree.BackColor = txtBackColor.BackColor;
                    ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).jedarTree.LineColor = txtLineColor.BackColor;
                    ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).jedarTree.ForeColor = txtTextColor.BackColor;
                    // Colours are stored as the decimal string of the signed ToArgb value. For
                    // example, opaque white 0xFFFFFFFF is stored as "-1".
                    d.setColor("JedarBack", txtBackColor.BackColor.ToArgb().ToString());
                    // The line swatch feeds LineColor on the tree and the "Line" key, keeping each
                    // colour paired with its own key.
                    d.setColor("JedarLine", txtLineColor.BackColor.ToArgb().ToString());
                    d.setColor("JedarText", txtTextColor.BackColor.ToArgb().ToString());
                }

                else if (Owner.GetType() == typeof(MainForm) && !GlobalVar.jedarColor)
                {
                    ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).stuffTree.BackColor = txtBackColor.BackColor;
                    ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).stuffTree.LineColor = txtLineColor.BackColor;
                    ((jedarDefine)((MainForm)Owner).panel2.Controls[5]).stuffTree.ForeColor = txtTextColor.BackColor;
                    // The MainForm branches both reach the tree through panel2.Controls[5], so
                    // that control must stay a jedarDefine at index 5 or the cast throws.
                    d.setColor("StuffBack", txtBackColor.BackColor.ToArgb().ToString());
                    // The Stuff keys are kept apart from the Jedar keys, so the two trees on
                    // MainForm store separate colours.
                    d.setColor("StuffLine", txtLineColor.BackColor.ToArgb().ToString());
                    d.setColor("StuffText", txtTextColor.BackColor.ToArgb().ToString());
                }

                else if (Owner.GetType() == typeof(inertia) && GlobalVar.jedarColor)
                {
                    ((inertia)Owner).jedarTree.BackColor = txtBackColor.BackColor;
                    ((inertia)Owner).jedarTree.LineColor = txtLineColor.BackColor;
                    ((inertia)Owner).jedarTree.ForeColor = txtTextColor.BackColor;
                    // An inertia owner exposes its trees directly, with no control-index lookup.
                    // The Inertia prefix keeps its colours separate from MainForm's.
                    d.setColor("InertiaJedarBack", txtBackColor.BackColor.ToArgb().ToString());
                    d.setColor("InertiaJedarLine", txtLineColor.BackColor.ToArgb().ToString());
                    d.setColor("InertiaJedarText", txtTextColor.BackColor.ToArgb().ToString());
                }

                else if (Owner.GetType() == typeof(inertia) && !GlobalVar.jedarColor)
                {
                    ((inertia)Owner).stuffTree.BackColor = txtBackColor.BackColor;
                    ((inertia)Owner).stuffTree.LineColor = txtLineColor.BackColor;
                    ((inertia)Owner).stuffTree.ForeColor = txtTextColor.BackColor;
                    // Same mapping as the other branches: the back swatch goes to BackColor, line
                    // to LineColor, and text to ForeColor.
                    d.setColor("InertiaStuffBack", txtBackColor.BackColor.ToArgb().ToString());
                    d.setColor("InertiaStuffLine", txtLineColor.BackColor.ToArgb().ToString());
                    d.setColor("InertiaStuffText", txtTextColor.BackColor.ToArgb().ToString());
                }

            }
            // Closes whether or not anything was saved.
            Close();
        }

        private void backHelp_Click(object sender, EventArgs e)
        {
            // The tooltip text is only attached on the first click, so hovering before any click
            // shows nothing.
            toolTip1.SetToolTip(backHelp, "برای انتخاب رنگ پس زمینه درخت روی این دکمه کلیک کنید.");
        }

        private void lineHelp_Click(object sender, EventArgs e)
        {
            // Same first-click attachment as backHelp. Further clicks just set the same text
            // again.
            toolTip1.SetToolTip(lineHelp, "برای انتخاب رنگ خطوط درخت روی این دکمه کلیک کنید.");
        }

        private void textHelp_Click(object sender, EventArgs e)
        {
            // Each help icon has its own SetToolTip call, so clicking one does not attach text to
            // the others.
            toolTip1.SetToolTip(textHelp, "برای انتخاب رنگ متن درخت روی این دکمه کلیک کنید.");
        }

        /// <summary>
        /// The tooltip is owner-drawn so its text can be right-aligned for the right-to-left form
        /// text.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // The background is painted first so the text drawn next sits on top of it.
            // TextFormatFlags.Right aligns the text within the tooltip's bounds.
            e.DrawBackground();
            e.DrawText(TextFormatFlags.Right);
        }
    }
}
