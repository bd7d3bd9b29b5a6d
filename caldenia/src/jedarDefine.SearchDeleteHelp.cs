/*
 * Handles part of the wall-definition control: the material search box, number checks on text
 * boxes, the template and delete commands, glass-area/RG sync on the element form, and tooltip
 * help texts. The search handlers rebuild StuffListBox from the shared GlobalVar.stuffarr list by
 * each item's Landa value. Deletion goes through Dao: the row is removed, the remaining layers are
 * renumbered, and the tree and cmbJedar are rebuilt. Then the selection and the enabled state of
 * the forms are reset. Every change ends in makeRealTime, which refreshes or swaps the open
 * coefficient window held in GlobalVar.formPointer. Number boxes are checked through
 * jedarDefineFacade.checkForNumber, whose result codes 0, 1 and 2 decide how the text is
 * corrected.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using commonlayer;
using facade;
using dataAccessLayer;

namespace caldenia
{
    public partial class jedarDefine : UserControl
    {
        #region  Search related ( lblTypicalSearch_LinkClicked,txtTo_TextChanged,testText)

        /// <summary>
        /// Switches back from range search to single-value search by hiding the upper-bound box and
        /// label and clearing the advanced flag. Clearing txtTo.Text raises txtTo_TextChanged when
        /// the box held text, and the empty upper bound then refills the list by exact match on
        /// txtLanda.
        /// </summary>
        private void lblTypicalSearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblTo.Visible = false;
            txtTo.Visible = false;
            lblAdvancedSearch.Visible = true;
            lblTypicalSearch.Visible = false;
            advanced = false;
            txtTo.Text = "";
        }

        /// <summary>
        /// Rebuilds StuffListBox from GlobalVar.stuffarr using txtLanda as the lower bound and
        /// txtTo as the upper bound, after correcting txtTo through testText.
        /// </summary>
        private void txtTo_TextChanged(object sender, EventArgs e)
        {
            float textFrom = 0;
            float textTo = 0;
            if (txtTo.Text != null)
            {
                // txtLanda has passed testText; a lone "." in it leaves the lower bound 0, as in
                // txtLanda_TextChanged.
                if (txtLanda.Text != "" && txtLanda.Text != ".")
                    textFrom = Convert.ToSingle(txtLanda.Text);

                // Writing the corrected text back raises this handler again whenever the value
                // changed, so the nested call filters the corrected text. This outer call then
                // goes on with the same corrected value.
                txtTo.Text = testText(txtTo.Text);

                // A lone "." is kept in the box but leaves the upper bound at 0, so only items
                // with Landa equal to 0 can match a lower bound of 0.
                if (txtTo.Text != "" && txtTo.Text != ".")
                    textTo = Convert.ToSingle(txtTo.Text);

                StuffListBox.Items.Clear();

                // With an upper bound both ends are inclusive. For example, txtLanda "0.5" and
                // txtTo "1.2" list every item whose Landa lies from 0.5 through 1.2, in stuffarr
                // order.
                if (txtTo.Text != "")
                {
                    for (int i = 0; i < GlobalVar.stuffarr.Count; i++)
                    {
                        StuffDto aStuff = (StuffDto)GlobalVar.stuffarr[i];

                        if (aStuff.Landa >= textFrom && aStuff.Landa <= textTo)
                            StuffListBox.Items.Add(aStuff);
                    }
                }
                else
                {
                    // With no upper bound only exact matches on the lower bound are listed. If
                    // txtLanda is also empty, textFrom stays 0 and only items whose Landa is
                    // exactly 0 appear.
                    StuffListBox.Items.Clear();
                    for (int i = 0; i < GlobalVar.stuffarr.Count; i++)
                    {
                        StuffDto aStuff = (StuffDto)GlobalVar.stuffarr[i];

                        if (aStuff.Landa == textFrom)
                            StuffListBox.Items.Add(aStuff);
                    }
                }
            }
        }

        /// <summary>
        /// Checks a typed number through checkForNumber and returns the text to put back in the
        /// box. Code 0 shows an error and returns "", code 1 shows an error and drops the last
        /// character, and code 2 keeps the text unless it parses to a negative value. Any other
        /// code returns the text unchanged.
        /// </summary>
        private string testText(string txt)
        {
            string str = txt;
            jedarDefineFacade jdf = new jedarDefineFacade();

            int z;

            z = jdf.checkForNumber(txt);
            if (z == 0)
            {
                MessageBox.Show("عددی مثبت وارد کنید.", "خطا!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Stop,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
                // The whole entry is rejected, so the caller's box is emptied.
                str = "";
            }
            else if (z == 1)
            {
                MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Stop,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
                // Only the last typed character is removed, on the view that the earlier text was
                // already accepted. For example, "12a" becomes "12".
                str = txt.Substring(0, txt.Length - 1);
            }
            else if (z == 2)
            {
                // "" and "." are skipped here because they do not parse as numbers.
                if (txt != "" && txt != "." && Convert.ToSingle(txt) < 0)
                {
                    MessageBox.Show("عدد منفی وارد کرده اید.", "خطا!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Stop,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
                    // A negative entry is replaced by its absolute value, so "-3.5" comes back as
                    // "3.5".
                    str = Math.Abs(Convert.ToSingle(txt)).ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// Overload that only warns when a lower bound exceeds an upper bound. It does not change
        /// any box or the list.
        /// </summary>
        private void testText(float textFrom, float textTo)
        {
            if (textFrom > textTo)
            {
                MessageBox.Show("محدوده اعداد را صحیح انتخاب نکرده اید.", "اخطار!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Exclamation,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
            }
        }
        #endregion

        /// <summary>
        /// Validates the thickness box as it is typed, emptying it or trimming its last character
        /// depending on the checkForNumber code.
        /// </summary>
        private void txtThick_TextChanged(object sender, EventArgs e)
        {
            jedarDefineFacade jdf = new jedarDefineFacade();
            string str = txtThick.Text;
            // An empty box is checked as "0" so that clearing the field raises no error. The box
            // itself stays empty.
            if (str == "")
                str = "0";
            int z = jdf.checkForNumber(str);
            if (z == 0)
            {
                MessageBox.Show("عدد وارد کنید.", "خطا!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Stop,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
                txtThick.Text = "";
            }
            else
                if (z == 1)
                {
                    MessageBox.Show("عدد وارد شده را تصحیح کنید.", "خطا!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Stop,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
                    // The trim uses str, which equals the box text whenever the box was not empty.
                    // Setting Text raises this handler again, so the shortened value is checked
                    // once more.
                    txtThick.Text = str.Substring(0, str.Length - 1);
                }
        }

        #region Commands ( tmpBtn, newJedarBtn, newLayerBtn )
        /// <summary>
        /// Opens the template dialog only when Dao.hasNoChild reports false for the current
        /// project. Otherwise it shows an error instead of opening it.
        /// </summary>
        private void tmpBtn_Click(object sender, EventArgs e)
        {
            Dao myDao = new Dao();
            if (!myDao.hasNoChild(GlobalVar.projectId, false))
            {
                frmTemplate myForm = new frmTemplate();
                // The owner is found by walking six Parent levels up to the MainForm. The cast
                // throws if this control is hosted at a different depth.
                myForm.Owner = (MainForm)this.Parent.Parent.Parent.Parent.Parent.Parent;
                // ShowDialog blocks until the template form closes, and only then is the form
                // disposed.
                myForm.ShowDialog();
                myForm.Dispose();
            }
            else
            {
                MessageBox.Show("جداری بدون لایه تعریف شده است.", "خطا!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Stop,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// The toolbar entries below forward to the matching button handlers, so toolbar and
        /// buttons share one code path.
        /// </summary>
        private void templateTool_Click(object sender, EventArgs e)
        {
            tmpBtn_Click(this, e);
        }

        private void newJedarTool_Click(object sender, EventArgs e)
        {
            newBtn_Click(this, new EventArgs());
        }

        private void newLayerTool_Click(object sender, EventArgs e)
        {
            newLayerBtn_Click(this, new EventArgs());
        }

        private void propertyTool_Click(object sender, EventArgs e)
        {
            CoeffShowBtn_Click(this, e);
        }
        #endregion

        #region del Btn and delwall

        /// <summary>
        /// Deletes the selected tree node after a Yes/No confirmation. The root node and an empty
        /// selection are refused with messages.
        /// </summary>
        private void DelBtn_Click(object sender, EventArgs e)
        {
            Dao myDao = new Dao();
            // This is read once before the confirmation and then decides, for layer deletion,
            // whether a last remaining layer may be removed.
            bool emptyJedarExists = myDao.hasNoChild(GlobalVar.projectId, false);
            // The root node (Nodes[0]) is a container and is never deletable.
            if (jedarTree.SelectedNode != null && jedarTree.SelectedNode != jedarTree.Nodes[0])
            {
                string str = "آیا می خواهید " + jedarTree.SelectedNode.Text + " را حذف کنید؟ ";
                if (MessageBox.Show(str, "اخطار!", MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Exclamation,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // The node's Tag carries its elementGroupNodeDto. A node without one is
                    // ignored after confirmation.
                    elementGroupNodeDto aNode = (elementGroupNodeDto)jedarTree.SelectedNode.Tag;

                    if (aNode != null)
                    {
                        // The parent's position under the root is passed on. A node without a
                        // parent passes 0.
                        int index = 0;
                        if (jedarTree.SelectedNode.Parent != null)
                            index = jedarTree.SelectedNode.Parent.Index;
                        // A ParentId of 0 takes the element-deletion path. Any other value is
                        // treated as a layer of the selected node's parent and goes through the
                        // layer-count rule.
                        if (aNode.ParentId == 0)
                        {
                            delWall(aNode,index);
                            // After either deletion both the element form and the layer form are
                            // disabled until a new selection re-initialises them.
                            disableEnableJedar(false);
                            disableEnableLayer(false);
                        }
                        else
                        {
                            if (aNode.ParentId != 0)
                            {
                                TreeNode parent = jedarTree.SelectedNode.Parent;
                                if (parent != null)
                                {
                                    if (parent.Nodes != null)
                                    {
                                        // With emptyJedarExists true a layer can be deleted only if its
                                        // element keeps at least one other layer. With emptyJedarExists
                                        // false a single remaining layer may also be deleted.
                                        if ((parent.Nodes.Count > 1 && emptyJedarExists) || (parent.Nodes.Count >= 1 && !emptyJedarExists))
                                        {
                                            delWall(aNode,index);
                                            disableEnableJedar(false);
                                            disableEnableLayer(false);
                                        }
                                        else
                                            MessageBox.Show("جداری بدون لایه تعریف شده است.", "اخطار!", MessageBoxButtons.OK,
                                                             MessageBoxIcon.Stop,
                                                             MessageBoxDefaultButton.Button1,
                                                             MessageBoxOptions.RtlReading);
                                    }
                                }
                            }
                            else
                                MessageBox.Show("جداری بدون لایه تعریف شده است.", "اخطار!", MessageBoxButtons.OK,
                                                         MessageBoxIcon.Stop,
                                                         MessageBoxDefaultButton.Button1,
                                                         MessageBoxOptions.RtlReading);

                        }

                    }
                }
            }


            else if (jedarTree.SelectedNode == jedarTree.Nodes[0])
            {
                // The root node was selected.
                MessageBox.Show("جدار انتخاب شده برای حذف معتبر نمی باشد.", "خطا!", MessageBoxButtons.OK,
                                                             MessageBoxIcon.Stop,
                                                             MessageBoxDefaultButton.Button1,
                                                             MessageBoxOptions.RtlReading);
            }
            else
            {
                // No node is selected.
                MessageBox.Show("هیچ عنصر ساختمانی انتخاب نشده است.", "خطا!", MessageBoxButtons.OK,
                                                              MessageBoxIcon.Stop,
                                                              MessageBoxDefaultButton.Button1,
                                                              MessageBoxOptions.RtlReading);
            }

        }

        /// <summary>
        /// Deletes one element or layer through Dao and rebuilds everything that depends on the
        /// stored tree. This covers renumbering, the tree, cmbJedar, the selection, the enabled
        /// state of the forms and the open coefficient window.
        /// </summary>
        public void delWall(elementGroupNodeDto anode,int index)
        {
            Dao myDao = new Dao();
            // The labels cleared next showed values of the deleted node and would otherwise go
            // stale.
            myDao.deleteSeptum(anode.ID);
            lblR.Text = "";
            lblU.Text = "";
            lblName.Text = "";
            // The remaining rows under the same parent are renumbered from 1 in the order
            // getlayers returns them. For example, deleting the middle of three layers gives the
            // other two positions 1 and 2 through updateRadif.
            ArrayList arr = myDao.getlayers(anode.ParentId, false);
            for (int i = 0; i < arr.Count; i++)
            {
                elementGroupNodeDto myDto = (elementGroupNodeDto)arr[i];
                myDao.updateRadif(myDto.ID,i+1, false);
            }
            // The root's children are cleared before buildTree refills them from the data layer,
            // so no node is listed twice.
            jedarTree.Nodes[0].Nodes.Clear();
            myDao.buildTree(jedarTree.Nodes[0], false,0);
            jedarTree.ExpandAll();
            txtName.Text = "";
            ArrayList list = myDao.loadJedars(GlobalVar.projectId);
            cmbJedar.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                elementGroupNodeDto aDto = (elementGroupNodeDto)list[i];
                // Elements with SeptumGroup 3 or 4 are kept out of the combo, so layers cannot be
                // added to them from here.
                if (aDto.SeptumGroup != 3 && aDto.SeptumGroup != 4)
                    cmbJedar.Items.Add(aDto);
            }

            cmbJedar.ValueMember = "Name";
            if (cmbJedar.Items.Count != 0)
                cmbJedar.SelectedIndex = 0;

            // A layer was deleted. The parent element stays, so the forms are re-initialised for
            // it.
            if (anode.ParentId != 0)
            {
                // Recording stays possible only while the parent still has at least one layer
                // left.
                if (arr.Count > 0)
                    btnJedarRecord.Enabled = true;
                else
                    btnJedarRecord.Enabled = false;
                cmbJedar.Enabled = btnJedarRecord.Enabled;
                // When no layer is left, the combo is pointed at the element whose tree node is
                // parent of the node at (selectedNodeX, selectedNodeY), matched by Name.
                if (!cmbJedar.Enabled)
                {
                    for (int i = 0; i < cmbJedar.Items.Count; i++)
                    {


                        if (jedarTree.GetNodeAt(selectedNodeX, selectedNodeY) != null && jedarTree.GetNodeAt(selectedNodeX, selectedNodeY).Parent.Text == ((elementGroupNodeDto)cmbJedar.Items[i]).Name)
                        {
                            cmbJedar.SelectedIndex = i;
                            break;
                        }
                    }
                }
                // Both forms are reloaded after the combo selection above, so they reflect the
                // element now selected.
                initJedarForm();
                initiateLayerForm();
            }
            else
            {
                // An element was deleted. The first remaining element is selected, or the grids
                // and the layer drawing are cleared when the tree is empty.
                if (jedarTree.Nodes[0].Nodes != null && jedarTree.Nodes[0].Nodes.Count > 0)
                {
                    jedarTree.SelectedNode = jedarTree.Nodes[0].Nodes[0];
                }
                else
                {
                    grid.Rows.Clear();
                    layerGrid.Rows.Clear();
                    pnlViewLayers.Controls.Clear();
                }
            }
            // The first element without layers and not in group 3 or 4 is forced into focus. Its
            // combo entry is selected and the combo and record button are locked, so the user must
            // deal with this element first.
            foreach ( TreeNode node in jedarTree.Nodes[0].Nodes)
            {
                if ( node.Nodes != null && node.Nodes.Count == 0)
                {
                    elementGroupNodeDto dto = (elementGroupNodeDto)node.Tag;
                    if ( node.Tag != null )
                    {
                        if ( dto.SeptumGroup != 3 && dto.SeptumGroup != 4 )
                        {
                            cmbJedar.SelectedText = node.Text;
                            cmbJedar.SelectedIndex = cmbJedar.FindStringExact(node.Text);
                            jedarTree.SelectedNode = node;
                            cmbJedar.Enabled = false;
                            btnJedarRecord.Enabled = false;
                            break;
                        }
                    }
                }
            }
            // Any open coefficient window is refreshed so it no longer includes the deleted data.
            makeRealTime();
        }

        /// <summary>
        /// Returns true only when the given node exists and has at least one child node. A null
        /// node gives false.
        /// </summary>
        private bool checkForEnableDefJedar(TreeNode aWallNode)
        {
            bool result = false;
            if (aWallNode != null)
            {
                if (aWallNode.Nodes.Count == 0)
                    result = false;
                else
                    result = true;
            }
            return result;
        }
        #endregion

        #region Advance settings (checkbox processing)

        /// <summary>
        /// On leaving the element-area box, fills whichever of glass area or RG is not checked,
        /// using the ratio RG = glass area / element area.
        /// </summary>
        private void txtJedarA_Leave(object sender, EventArgs e)
        {

            // a box that holds only "." (allowed while ".5" is typed) is not filled in
            if (isNumber(txtJedarA.Text))
            {
                // For example, glass area 1.8 with element area 2 gives RG 0.9, rounded to two
                // decimals.
                if (chkGA.Checked && isNumber(txtGlassA.Text))
                {
                    // An element area of 0 makes the float division infinite or NaN. Both fail the
                    // test below and clear both boxes.
                    double rg = Math.Round((double)((Convert.ToSingle(txtGlassA.Text)) / Convert.ToSingle(txtJedarA.Text)),2);
                    // A negative ratio also fails this test, so a negative glass area or element
                    // area clears both boxes.
                    if (rg >= 0 && !double.IsInfinity(rg))
                        txtRG.Text = rg.ToString();
                    else
                    {
                        MessageBox.Show("RG باید بزرگتر از صفر باشد.", "خطا!", MessageBoxButtons.OK,
                                                      MessageBoxIcon.Stop,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RtlReading);
                        txtRG.Text = "";
                        txtGlassA.Text = "";
                    }
                }
                else
                    if (chkRG.Checked && isNumber(txtRG.Text))
                    {
                        // The reverse case: RG 0.9 times element area 2 gives glass area 1.8,
                        // rounded to two decimals.
                        txtGlassA.Text = Math.Round((double)((Convert.ToSingle(txtRG.Text)) * Convert.ToSingle(txtJedarA.Text)),2).ToString();
                    }
            }
            else
                if (!isNumber(txtJedarA.Text))
                {
                    // When the area is not a number, glass area is cleared unless it is the
                    // checked input. RG is cleared when neither box is checked and is reset to
                    // "0.9" otherwise.
                    if (!chkGA.Checked)
                        txtGlassA.Text = "";
                    if (!chkRG.Checked && !chkGA.Checked)
                        txtRG.Text = "";
                    else
                        txtRG.Text = "0.9";
                }


        }
        #endregion

        #region Helps (all hlp shows show tootip about fieldes)

        /// <summary>
        /// The help handlers below only attach text to their icon with SetToolTip. The tip then
        /// shows while the pointer rests on the icon, not as a direct result of the click.
        /// </summary>
        private void areaHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(areaHlp, ".مساحت جدار را وارد نمایید " + System.Environment.NewLine +
                                         "در صورتی که جدار از نوع پنجره باشد وارد کردن این مقدار اختیاری است و با داشتن دو مقدار" + System.Environment.NewLine +
                                         " .این مقدار محاسبه می شود RG مساحت سطح شیشه خور و");
        }

        private void glassareaHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(glassareaHlp, "در صورتی که جدار از گروه پنجره باشد، این گزینه نشان داده می شود. در صورت انتخاب این گزینه مقدار " + System.Environment.NewLine +
                                              ".آن را که باید کمتر از مساحت کل جدار باشد ، وارد کنید " + System.Environment.NewLine +
                                              " .این مقدار محاسبه می شود RG همچنین با داشتن دو مقدار مساحت کل جدار و");
        }

        private void rgHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(rgHlp, "در صورتی که جدار از گروه پنجره باشد، این گزینه نشان داده می شود. در صورت انتخاب این گزینه مقدار " + System.Environment.NewLine +
                                       " آن را که باید کمتر از یک باشد ، وارد کنید. همچنین با داشتن دو مقدار مساحت کل جدار، " + System.Environment.NewLine +
                                       ".و مساحت سطح شیشه خور این مقدار محاسبه می شود\r\n RG=مساحت کل جدار/مساحت سطح شیشه خور\r\n");

        }
        private void wallNameHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(wallNameHlp, ".نام جدار را وارد نمایید.نام وارد شده نباید تکراری باشد. برای تعریف جدار می توانید از جدارهای پیش فرض نرم افزار استفاده نمایید");
        }

        private void groupNameHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(groupNameHlp,".گروه عنصر ساختمانی مورد نظر را مشخص کنید. این گروه شامل دیوار، بام، کف، پنجره و در می باشد");
        }

        private void wallTypHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(wallTypHlp, ".با توجه به گروه انتخاب شده برای جدار نوع مجاورت آن را با فضای پیرامون مشخص نمایید");
        }

        private void materialHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(materialHlp, ".در صورتی که گروه جدار' پنجره' یا 'در' باشد ، این قسمت نمایش داده می شود" + System.Environment.NewLine +
                                             ".جنس جدار را ادر این قسمت مشخص نمایید");
        }

        private void airThickhlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(airThickhlp, "اگر گروه جدار'پنجره ' باشد. این قسمت نمایش داده می شود. با توجه به جنس جدار" + System.Environment.NewLine +
                                             ".ضخامت اسمی لایه هوا را تعیین کنید");
        }

        private void curtainHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(curtainHlp, "مشخص نمایید آیا جدار نور گذر دارای پرده متحرک داخلی می باشد یا خیر؟");
        }

        /// <summary>
        /// The hover handlers set their tooltip text when the pointer first hovers, and toolTip1
        /// shows it for that control from then on.
        /// </summary>
        private void cancelBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cancelBtn, ".برای لغو جدید و یا ویرایش روی این دکمه کلیک کنید");

        }

        private void editBtn_MouseHover(object sender, EventArgs e)
        {

            toolTip1.SetToolTip(editBtn, "برای ویرایش یک جدار آن را از درخت جدارها با کلیک روی آن انتخاب نمایید " + System.Environment.NewLine +
                                        "تا اطلاعات مربوط به آن نمایش داده شود. سپس برای ویرایش روی این دکمه " + System.Environment.NewLine +
                                        ".کلیک کنید تا فرم فعال شود");
        }

        private void btnJedarRecord_MouseHover(object sender, EventArgs e)
        {

            toolTip1.SetToolTip(btnJedarRecord, "در صورتی که می خواهید اطلاعات وارد شده برای یک جدار را ثبت " + System.Environment.NewLine +
                                                ".کنید، روی این دکمه کلیک کنید");
        }

        private void tempHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(tempHelp, ".برای استفاده از جدار های پیش فرض تعریف شده توسط نرم افزار روی این دکمه کلیک کنید");
        }

        private void inertiaHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(inertiaHelp,".برای وارد کردن جدار هایی که در بخش تعیین اینرسی حرارتی ساختمان تعریف کرده اید، روی این دکمه کلیک کنید"); 

        }
        
        private void delWallHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(delWallHelp,"برای حذف یک عنصر ،آن را در درخت زیر انتخاب کنید و روی این دکمه کلیک کنید.");
        }

        private void wallNamesHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(wallNamesHlp, "جداری که می خواهید به آن لایه ای را اضافه کنید در این قسمت مشخص کنید. با انتخاب هر جدار روی" + System.Environment.NewLine +
                                              "درخت جدارها ، این جدار در این قسمت انتخاب می شود . همچنین اطلاعات لایه ها و نمای گرافیکی آن نیز" + System.Environment.NewLine +
                                              " .نمایش داده می شود");
        }

        private void layerNameHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(layerNameHlp,".نام لایه ای که می خواهید به جدار مورد نظرتان اضافه کنید را از درخت مصالح انتخاب کنید .با حرکت روی درخت مصالح مقدار این قسمت تغییر می نماید"); 
        }

       private void layerThickHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(layerThickHlp,".ضخامت لایه مورد نظر را به میلیمتر وارد نمایید");
       }
       
        private void prePHInsoHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(prePHInsoHlp, ".در صورتی که لایه انتخابی عایق باشد این گزینه نمایش داده می شود. در صورتی که این جزء را به عنوان عایق پیرامونی استفاده می کنید آن را علامت بزنید"); 
        }

        private void cancelLayerBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cancelLayerBtn, ".برای لغو جدید و یا ویرایش روی این دکمه کلیک کنید");
        }

        private void editLayerBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(editLayerBtn, "برای ویرایش یک لایه باید آن را از درخت مصالح انتخاب کنید تا اطلاعات آن " + System.Environment.NewLine +
                                              ".در این صفحه نمایش داده شود .سپس برای فعال شدن فرم روی این دکمه کلیک کنید ");
        }

        private void btnLayerRecord_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnLayerRecord, ".برای ثبت اطلاعات روی این دکمه کلیک کنید");
        }

        private void searchHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(searchHelp, "در صورتی که لاندا(ضریب هدایت حرارتی مفید) ی عنصر مورد نظر برای جستجو مشخص می باشد می " + System.Environment.NewLine +
                                            "توانید از گزینه 'جستجوی معمولی' استفاده کنید. با وارد کردن مقدار آن ، اجزاء یافته شده در لیست زیر نمایش " + System.Environment.NewLine +
                                            "داده می شوند. که با انتخاب هر یک از آنها این مقدار در قسمت 'نام 'در قسمت تعریف لایه نمایش داده می شود."+System.Environment.NewLine +
                                            "\r\nدر صورتی که مقدار دقیق لاندا مشخص نیست ولی محدوده آن معلوم می باشد. از گزینه 'جستجوی پیشرفته' " + System.Environment.NewLine +
                                            "استفاده کنید. با وارد کردن محدوده ، اجزاء یافته شده در لیست نمایش داده می شود که با انتخاب هر یک " + System.Environment.NewLine +
                                            "قسمت 'نام' در قسمت تعریف لایه ، مقدار گزینه انتخابی را دارا می باشد.\r\n");
        }

        private void CoeffShowBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(CoeffShowBtn, "برای مشاهده محاسبات به تفکیک جدارها در هر دو روش عایق کاری روی " + System.Environment.NewLine +
                                              "دکمه کلیک کنید. در صورتی که تغییراتی را روی جدارها اعمال کنید این" + System.Environment.NewLine +
                                              ".محاسبات مربوطه در همان زمان انجام خواهند شد"); 
        }

        private void layerViewBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(layerViewBtn,"برای مشاهده و چاپ اطلاعات مربوط به جدار انتخاب شده و اجزاء آن روی این دکمه کلیک کنید");
        }

        private void btnAddStuff_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnAddStuff, "در صورتی که از مصالحی استفاده می کنید که در لیست نمی باشند. روی این " + System.Environment.NewLine +
                                             "دکمه کلیک کنید و با وارد کردن مشخصات آن ، آن را به لیست مصالح خود " + System.Environment.NewLine +
                                             ".اضافه کنید");
        }

        /// <summary>
        /// Keeps the open coefficient window in GlobalVar.formPointer in step with the data and
        /// with the method named in GlobalVar.isoWay. Nothing happens when no window is open.
        /// </summary>
        public void makeRealTime()
        {
            if (GlobalVar.formPointer != null)
            {
                // isoWay is compared with exact literal strings, so any other value leaves the
                // open window untouched.
                if (GlobalVar.isoWay == "کارکردی")
                {
                    // The window matching the method is refreshed in place by calling its Load
                    // handler again.
                    if (GlobalVar.formPointer.GetType() == typeof(CoeffShow))
                        ((CoeffShow)GlobalVar.formPointer).CoeffShow_Load(this, new EventArgs());
                    else
                        if (GlobalVar.formPointer.GetType() == typeof(tajviziCoeffShow))
                        {
                            ((tajviziCoeffShow)GlobalVar.formPointer).Close();
                            // A window of the other method is closed, and CoeffShowBtn_Click, the
                            // same handler the property tool uses, is called in its place.
                            CoeffShowBtn_Click(this, new EventArgs());
                        }
                }
                if (GlobalVar.isoWay == "تجویزی")
                {
                    // The same refresh-or-swap logic as above, with the roles of the two window
                    // types reversed.
                    if (GlobalVar.formPointer.GetType() == typeof(tajviziCoeffShow))
                        ((tajviziCoeffShow)GlobalVar.formPointer).tajviziCoeffShow_Load(this, new EventArgs());
                    else
                        if (GlobalVar.formPointer.GetType() == typeof(CoeffShow))
                        {
                            ((CoeffShow)GlobalVar.formPointer).Close();
                            CoeffShowBtn_Click(this, new EventArgs());
                        }
                }
            }
        }

        private void infoHlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(infoHlp, "برای مشاهده مقاومت و ضریب هدایت حرارتی جدارها ،روی جدار مورد نظر از درخت بالا کلیک کنید." );
        }

        private void delTool_MouseHover(object sender, EventArgs e)
        {
        }

        private void masalehHelp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(masalehHelp, "در صورت حرکت روی مصالح از درخت بالا مقدار وزن مخصوص" + System.Environment.NewLine +
                                             "و ضریب هدایت حرارتی مفید آن در این قسمت نمایش داده" + System.Environment.NewLine +
                                             "می شود");
        }

        /// <summary>
        /// Paints each tooltip with the standard background and right-aligned text when toolTip1
        /// raises Draw, which suits the right-to-left help strings.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawText(TextFormatFlags.Right);
        }

        private void Rhlp_Click(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(Rhlp, "در صورتی که گروه جدار 'پنجره' و یا 'در' نباشد این قسمت مقاومت حرارتی لایه های هوای داخلی و خارجی " + System.Environment.NewLine +
                                      "را نشان می دهد. مجموع این دو مقدار و مجموع مقاومتهای اجزاء جدار با هم مقاومت کل جدار را مشخص" + System.Environment.NewLine +
                                      ". می نمایند");
        }
        #endregion

        /// <summary>
        /// Resets the top panel's font to Tahoma 10 on each size change of the control.
        /// </summary>
        private void jedarDefine_SizeChanged(object sender, EventArgs e)
        {
            this.splitContainer2.Panel1.Font = new System.Drawing.Font("tahoma", 10F);
        }

        private void newBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(newBtn,".برای تعریف یک جدار جدید روی این دکمه کلیک کنید تا فرم ورود اطلاعات آن فعال شود");
        }

        private void newLayerBtn_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(newLayerBtn, "،برای تعریف یک لایه جدید روی این دکمه کلیک کنید تا فرم ورود اطلاعات آن فعال شود" + System.Environment.NewLine +
                                             " .سپس از درخت مصالح جنس لایه را انتخاب نمایید");
        }

        /// <summary>
        /// Opens the window and door definition dialog modally, owned by the hosting form, and
        /// disposes it once it closes.
        /// </summary>
        private void winDefpx_Click(object sender, EventArgs e)
        {
            frmwinDoor myform = new frmwinDoor();
            myform.Owner = this.ParentForm;
            myform.ShowDialog();
            myform.Dispose();
        }

        private void winDefpx_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(winDefpx, "تعریف انواع در و پنجره");
        }

    }
}
