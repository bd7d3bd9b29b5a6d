/*
 * Drives the inertia, colour, totals, prescriptive-check and report windows the way a user would,
 * through MainForm and the windows' own click handlers. The handlers are private, so DbTest's
 * reflection helpers call them. Each test sets the GlobalVar values the usage page would otherwise
 * set. Expected inertia classes and UA figures are then compared with what Calculation and
 * FinishFacade compute from the same stored rows. The windows reach one another through Owner and
 * GlobalVar.formPointer, so several tests check that this pointer is set and cleared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using calculation;
using commonlayer;
using facade;
using Xunit;

namespace caldenia.Tests
{
    /// <summary>
    /// inertia, colorForm on the inertia trees, CoeffShow, tajviziCoeffShow and browser.
    /// </summary>
    public class InertiaAndResultsTests : DbTest
    {
        // a new project opened through MainForm, with the values the usage page sets (group 2, 100 m2)
        private MainForm OpenGroup2()
        {
            // OpenProject inserts and opens a new project, so GlobalVar.projectId and selectedPrj
            // refer to it.
            MainForm mf = OpenProject();
            GlobalVar.usefullA = 100;
            GlobalVar.usefullVOl = 300;
            GlobalVar.groupNumber = 2;
            GlobalVar.usageField = "مسکونی";
            // The energy page's group label is set too, because what the windows show may read the
            // label rather than GlobalVar.
            mf.energyPage.lblBGroup.Text = "2";
            return mf;
        }

        // an inertia wall and its one layer through the form's save handlers
        private static void AddInertiaWall(inertia f, string name, string area, bool internalWall, int stuffId, string mm)
        {
            // A new wall must be started before its fields are filled; the layer is then saved
            // under the selected new wall.
            Click(f, "btnNewWall_Click");
            Get<TextBox>(f, "txtName").Text = name;
            Get<TextBox>(f, "txtArea").Text = area;
            Get<CheckBox>(f, "chkControl").Checked = internalWall;
            Click(f, "btnSaveWall_Click");
            // The layer takes its material from the node selected in the material tree.
            PickStuff(f.stuffTree, stuffId);
            Get<TextBox>(f, "txtThick").Text = mm;
            Click(f, "btnSaveLayer_Click");
        }

        // an envelope element (Septums) with layers given as stuff ID, thickness mm pairs
        private int AddElement(string name, int g, int t, string area, params int[] layers)
        {
            // radif continues after the elements already stored, so each new element sorts last.
            int id = Element(name, g, area, radif: dao.loadJedars(GlobalVar.projectId).Count + 1, type: t);
            for (int i = 0; i < layers.Length; i += 2)
            {
                StuffDto s = dao.getStuff(layers[i].ToString());
                // layers holds material and thickness pairs; for 21, 200, 31, 150, the second pair
                // becomes layer radif 2 with 150 mm of material 31.
                Element(s.Dec, g, "0", s.ID.ToString(), layers[i + 1].ToString(), id, i / 2 + 1, s.IsIso, t);
            }
            return id;
        }

        [Fact]
        public void InertiaWallsGiveTheClassAndCalculatePutsItOnTheEnergyPage()
        {
            MainForm mf = OpenGroup2();
            inertia f = Show(new inertia { Owner = mf });
            // 200 mm concrete, outside: 150 kg/m2 x 100; internal 100 mm brick: 170 kg/m2 x 50 -> 235 kg/m2
            AddInertiaWall(f, "دیوار بیرونی", "100", false, 21, "200");
            AddInertiaWall(f, "دیوار داخلی", "50", true, 11, "100");
            // Two walls under the tree's root node, each with its single layer.
            Assert.Equal(2, f.jedarTree.Nodes[0].Nodes.Count);
            Assert.All(f.jedarTree.Nodes[0].Nodes.Cast<TreeNode>(), n => Assert.Equal(1, n.Nodes.Count));

            Click(f, "btnCalc_Click");
            // The class computed straight from the database must reach all three places the window
            // writes it.
            string cls = new Calculation().thermalInertia(GlobalVar.projectId, GlobalVar.usefullA, true);
            Assert.Equal("متوسط", cls);
            Assert.Equal(cls, Get<Label>(f, "lblResult").Text);
            Assert.Equal(cls, mf.energyPage.comboInertia.Text);
            Assert.Equal(cls, GlobalVar.selectedPrj.InertiaGroup);
        }

        [Fact]
        public void EditingAWallAndALayerChangesTheClass()
        {
            MainForm mf = OpenGroup2();
            inertia f = Show(new inertia { Owner = mf });
            AddInertiaWall(f, "دیوار", "100", false, 21, "200");
            // edit the wall: 300 m2 -> 45000 kg / 100 m2 = "زیاد"
            f.jedarTree.SelectedNode = f.jedarTree.Nodes[0].Nodes[0];
            // The wall stays selected, so saving updates it rather than adding a new wall.
            Get<TextBox>(f, "txtArea").Text = "300";
            Click(f, "btnSaveWall_Click");
            Click(f, "btnCalc_Click");
            Assert.Equal("زیاد", mf.energyPage.comboInertia.Text);
            // edit the layer: 50 mm concrete -> 60 kg/m2 x 300 / 100 = 180 -> "متوسط"
            f.jedarTree.SelectedNode = f.jedarTree.Nodes[0].Nodes[0].Nodes[0];
            Get<TextBox>(f, "txtThick").Text = "50";
            Click(f, "btnSaveLayer_Click");
            Click(f, "btnCalc_Click");
            Assert.Equal("متوسط", mf.energyPage.comboInertia.Text);
            // Editing replaced the wall and the layer in place; no second wall was stored.
            Assert.Single(dao.loadJedarsInertia(GlobalVar.projectId));
            int wid = ((elementGroupNodeDto)f.jedarTree.Nodes[0].Nodes[0].Tag).ID;
            Assert.Equal("50", ((elementGroupNodeDto)dao.getlayers(wid, true)[0]).Thickness);
        }

        [Fact]
        public void ColourChosenInColorFormIsOnTheTreeStoredAndBackAfterReopening()
        {
            inertia f = Show(new inertia());
            Color back = Color.FromArgb(255, 200, 220, 240), line = Color.FromArgb(255, 10, 120, 30), text = Color.FromArgb(255, 90, 0, 60);
            foreach (bool jedar in new[] { true, false })
            {
                // jedarColor decides which of the two trees colorForm colours and which option
                // keys it saves.
                GlobalVar.jedarColor = jedar;
                colorForm c = new colorForm { Owner = f };
                c.txtBackColor.BackColor = back;
                c.txtLineColor.BackColor = line;
                c.txtTextColor.BackColor = text;
                // The exit handler applies the swatch colours to the owner's tree and stores them.
                Click(c, "exitBtn_Click");
                TreeView t = jedar ? f.jedarTree : f.stuffTree;
                Assert.Equal(new[] { back.ToArgb(), line.ToArgb(), text.ToArgb() }, new[] { t.BackColor.ToArgb(), t.LineColor.ToArgb(), t.ForeColor.ToArgb() });
                string key = jedar ? "InertiaJedar" : "InertiaStuff";
                Assert.Equal(back.ToArgb().ToString(), dao.loadOptions(key + "Back").Val);
                Assert.Equal(text.ToArgb().ToString(), dao.loadOptions(key + "Text").Val);
            }
            // Cancel in the colour dialog of each swatch keeps the swatch
            colorForm k = Show(new colorForm());
            k.txtBackColor.BackColor = back;
            k.txtLineColor.BackColor = line;
            k.txtTextColor.BackColor = text;
            foreach (string b in new[] { "btnBack_Click", "btnLine_Click", "btnText_Click" })
                Assert.NotNull(CloseModal(w => w.Modal, () => Click(k, b)));
            Assert.Equal(new[] { back.ToArgb(), line.ToArgb(), text.ToArgb() }, new[] { k.txtBackColor.BackColor.ToArgb(), k.txtLineColor.BackColor.ToArgb(), k.txtTextColor.BackColor.ToArgb() });
            f.Close();
            // A fresh window loads the stored colours for both trees.
            inertia g = Show(new inertia());
            foreach (TreeView t in new[] { g.jedarTree, g.stuffTree })
                Assert.Equal(new[] { back.ToArgb(), line.ToArgb(), text.ToArgb() }, new[] { t.BackColor.ToArgb(), t.LineColor.ToArgb(), t.ForeColor.ToArgb() });
        }

        [Fact]
        public void CoeffShowShowsTheTotalsAndPassesOnlyWhenDesignIsWithinReference()
        {
            MainForm mf = OpenGroup2();
            int wall = AddElement("دیوار", 0, 0, "100", 21, 200);
            mf.jedarPage.reloadAll();
            // The calculation method is chosen before the window opens; the totals window is the
            // one this test expects.
            GlobalVar.isoWay = "کارکردی";
            // the button opens the window beside the page: a modal one would be found and closed here
            Assert.Null(CloseModal(w => w is CoeffShow, () => Click(mf.jedarPage, "CoeffShowBtn_Click")));
            // The button does not return the window; it is reached through formPointer.
            CoeffShow f = (CoeffShow)GlobalVar.formPointer;
            totalCalc c = new Calculation().TotalCalculations(false);
            // The reference is the sum of the source UA over all seven element categories.
            float reference = c.UASourceTotalWall + c.UASourceTotalCeil + c.UASourceTotalFloorAir + c.UASourceTotalFloorG
                + c.UASourceTotalWindow + c.UASourceTotalDoor + c.UASourceTotalNotControl;
            Assert.Equal(Math.Round(reference, 2).ToString(), Get<Label>(f, "lblRefTotal").Text);
            Assert.Equal(Math.Round(c.UADesignTotalWall, 2).ToString(), Get<Label>(f, "lblDesignTotal").Text);
            Assert.Equal(Math.Round(c.UADesignTotalWall, 2).ToString(), Get<ListView>(f, "lvTotals").Items[0].SubItems[5].Text);
            // With 200 mm of concrete alone, the wall's design UA exceeds the reference, so the
            // project fails.
            Assert.Equal("مورد تائید نمی باشد", Get<Label>(f, "lblResult").Text);

            // 100 mm polystyrene recorded on jedarDefine brings the wall's UA below the reference;
            // the open window, held in formPointer, is reloaded
            Click(mf.jedarPage, "newLayerBtn_Click");
            PickStuff(mf.jedarPage.stuffTree, 31);
            Get<TextBox>(mf.jedarPage, "txtThick").Text = "100";
            // saveLayer returns nothing, so Invoke returns null.
            Assert.Null(Call(mf.jedarPage, "saveLayer"));
            c = new Calculation().TotalCalculations(false);
            Assert.Equal(Math.Round(c.UADesignTotalWall, 2).ToString(), Get<Label>(f, "lblDesignTotal").Text);
            Assert.Equal("مورد تائید می باشد", Get<Label>(f, "lblResult").Text);
            Assert.Single(Get<ListView>(f, "lvElements").Items.Cast<ListViewItem>());
            // One element row, but a totals row for each of the seven categories.
            Assert.Equal(7, Get<ListView>(f, "lvTotals").Items.Count);

            f.Close();
            // Closing the window clears formPointer, so later saves stop reloading it.
            Assert.Null(GlobalVar.formPointer);
        }

        [Fact]
        public void TajviziMarksElementsBelowTheirMinimumRAndListsThem()
        {
            OpenGroup2();
            int wall = AddElement("دیوار", 0, 0, "100", 21, 200);          // R 0.28 < 1.5
            int roof = AddElement("بام", 1, 0, "100", 21, 200, 31, 150);   // R 4.03 > 2.2
            int floor = AddElement("کف", 2, 2, "40", 21, 100);             // on ground: two rows, R 0.23 < 1.2
            tajviziCoeffShow f = Show(new tajviziCoeffShow());
            // The load handler is run again directly, so the list reflects the elements just
            // added.
            f.tajviziCoeffShow_Load(null, EventArgs.Empty);
            ListViewItem[] rows = Get<ListView>(f, "lvElements").Items.Cast<ListViewItem>().ToArray();
            // The floor on the ground gets two rows, one per insulation layout named in the second
            // column.
            Assert.Equal(new[] { "دیوار", "بام", "کف", "کف" }, rows.Select(r => r.Text));
            Assert.Equal(new[] { "عایق پیرامونی", "عایق زیر تمام سطح" }, rows.Skip(2).Select(r => r.SubItems[1].Text));
            // Rows below their minimum R are shown in red; the roof passes.
            Assert.Equal(new[] { true, false, true, true }, rows.Select(r => r.ForeColor == Color.Red));
            // tajviziarr is keyed by the IDs of the failing elements only; the roof's ID is
            // absent.
            Assert.Equal(new[] { floor, wall }, GlobalVar.tajviziarr.Keys.Cast<int>().OrderByDescending(k => k));
            Assert.True(dao.findTajviziError(wall) && !dao.findTajviziError(roof));
            Assert.Equal("مورد تائید نمی باشد", Get<Label>(f, "lblResult").Text);

            // The window was shown directly rather than by the button, so the pointer is set here
            // to check that closing clears it.
            GlobalVar.formPointer = f;
            f.Close();
            Assert.Null(GlobalVar.formPointer);
        }

        [Fact]
        public void PrescriptiveVerdictFailsAWallBelowTheAdjustedMinimumR()
        {
            OpenGroup2();
            GlobalVar.isoWay = "تجویزی";
            GlobalVar.isElecterical = true;
            GlobalVar.hasDecrease88 = GlobalVar.haveVentilation = GlobalVar.haveSunEnergy = false;
            // heavy wall: minimum R 1.5, adjusted x1.2 to 1.8; design R between the two
            int wall = AddElement("دیوار", 0, 0, "100", 21, 200, 31, 50);
            // The design R of the wall with 50 mm of polystyrene, checked to lie between the plain
            // and the adjusted minimum.
            float r = new Calculation().RDesign(wall, "", "", 0, false, 0, false, 0);
            Assert.InRange(r, 1.51f, 1.79f);
            // The report text FinishFacade returns shows checkbox C12 checked and disabled for
            // this project.
            Assert.Contains("name=C12 value=ON disabled=true  checked=true", new FinishFacade().form3Btn_Click());
            tajviziCoeffShow f = Show(new tajviziCoeffShow());
            Assert.Equal("مورد تائید نمی باشد", Get<Label>(f, "lblResult").Text);
            Assert.True(GlobalVar.tajviziarr.ContainsKey(wall));
        }

        [Fact]
        public void BrowserWritesItsTextToReportHtm()
        {
            string html = "<html dir=rtl><body>گزارش آزمون</body></html>";
            Show(new browser { text = html });
            // Showing the window writes its text to report.htm in the startup folder, as UTF-8,
            // unchanged.
            Assert.Equal(html, File.ReadAllText(Path.Combine(Dir, "report.htm"), Encoding.UTF8));
        }
    }
}
