using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using calculation;
using commonlayer;
using Xunit;

namespace caldenia.Tests
{
    /// <summary>The element page (jedarDefine) as MainForm hosts it, driven as a user's clicks drive it.</summary>
    public class JedarDefineTests : DbTest
    {
        private jedarDefine page;
        private int pid;

        /// <summary>MainForm shown, a new project open, the element page shown.</summary>
        private void Open()
        {
            MainForm main = OpenProject();
            pid = GlobalVar.projectId;
            GlobalVar.groupNumber = 1;
            main.showPage(5);
            page = main.jedarPage;
        }

        /// <summary>"جدید", the form filled, "ثبت" (saveJedar is the click without its message box); returns the refusal or null.</summary>
        private string NewElement(string name, int group, string area)
        {
            Click(page, "newBtn_Click");
            Get<TextBox>(page, "txtName").Text = name;
            Get<ComboBox>(page, "cmbJedarGroup").SelectedIndex = group;
            Get<TextBox>(page, "txtJedarA").Text = area;
            return (string)Call(page, "saveJedar");
        }

        /// <summary>"لایه جدید", the material picked in stuffTree, the thickness in mm, "ثبت".</summary>
        private string AddLayer(int stuffId, string mm)
        {
            Click(page, "newLayerBtn_Click");
            PickStuff(page.stuffTree, stuffId);
            Get<TextBox>(page, "txtThick").Text = mm;
            return (string)Call(page, "saveLayer");
        }

        private static string Dec(int stuffId)
        {
            return GlobalVar.stuffarr.Cast<StuffDto>().First(s => s.ID == stuffId).Dec;
        }

        private void Select(string name)
        {
            page.jedarTree.SelectedNode = page.jedarTree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == name);
        }

        [Fact]
        public void WallWithTwoLayersListsThemInOrderWithCalculationsRAndU()
        {
            Open();
            // openProject and the page's Load both rebuilt the materials: listed once each
            Assert.Equal(GlobalVar.stuffarr.Count, Get<ListBox>(page, "StuffListBox").Items.Cast<StuffDto>().Select(x => x.ID).Distinct().Count());
            Assert.Null(NewElement("دیوار شمالی", 0, "12"));
            ComboBox cmbJedar = Get<ComboBox>(page, "cmbJedar");
            // a wall without layers holds the layer form until it gets one
            Assert.False(cmbJedar.Enabled);
            Assert.Equal(1, Get<TabControl>(page, "jedarLayerTab").SelectedIndex);
            Assert.Null(AddLayer(11, "200"));
            Assert.True(cmbJedar.Enabled);
            Assert.Null(AddLayer(31, "50"));

            elementGroupNodeDto wall = Jedar("دیوار شمالی");
            ArrayList layers = dao.getlayers(wall.ID, false);
            Assert.Equal(new[] { "11", "31" }, layers.Cast<elementGroupNodeDto>().Select(l => l.MadeOf));
            Assert.Equal(new[] { "200", "50" }, layers.Cast<elementGroupNodeDto>().Select(l => l.Thickness));
            Assert.Equal(2, page.jedarTree.Nodes[0].Nodes[0].Nodes.Count);

            DataGridView grid = Get<DataGridView>(page, "layerGrid");
            Calculation calc = new Calculation();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new[] { Dec(11), Dec(31) }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
            Assert.Equal(Math.Round(calc.getR(200, "11"), 3), Convert.ToDouble(grid.Rows[0].Cells[6].Value));
            Assert.Equal(Math.Round(calc.getR(50, "31"), 3), Convert.ToDouble(grid.Rows[1].Cells[6].Value));
            int idx = calc.findJedarIndex(0, 0);
            Assert.Equal(calc.RDesign(wall.ID, "", "", idx, false, 0, false, 0).ToString(), Get<Label>(page, "lblLayerR").Text);
            Assert.Equal(calc.UDesign(wall.ID, "", "", idx, false, 0, false, 0).ToString(), Get<Label>(page, "lblLayerU").Text);

            // a first layer thinner than one pixel of the drawing (0.2 mm) is still drawn
            Assert.Null(NewElement("دیوار جنوبی", 0, "8"));
            Assert.Null(AddLayer(31, "0.2"));
            Assert.Single(grid.Rows);
        }

        [Fact]
        public void ElementIsEditedThenDeletedWithItsLayers()
        {
            Open();
            Assert.Null(NewElement("بام", 1, "40"));
            Assert.Null(AddLayer(11, "150"));
            Select("بام");
            Click(page, "editBtn_Click");
            // an element with layers keeps its group
            Assert.False(Get<ComboBox>(page, "cmbJedarGroup").Enabled);
            Get<TextBox>(page, "txtName").Text = "بام اصلی";
            Get<TextBox>(page, "txtJedarA").Text = "55.5";
            Assert.Null(Call(page, "saveJedar"));
            elementGroupNodeDto roof = Jedar("بام اصلی");
            Assert.Equal(55.5f, roof.Area);
            // EditSeptums takes the film resistance from GlobalVar
            Assert.Equal(dao.airResistent("رو به بالا").InnerLayerOut.ToString(), roof.InnerAir);
            Assert.Equal(1, roof.SeptumGroup);
            Assert.Single(dao.loadJedars(pid));

            Select("بام اصلی");
            page.delWall((elementGroupNodeDto)page.jedarTree.SelectedNode.Tag, 0);
            Assert.Empty(dao.loadJedars(pid));
            Assert.Equal(0, dao.findLayerCount(roof.ID, false));
            Assert.Empty(page.jedarTree.Nodes[0].Nodes);
        }

        [Fact]
        public void WindowTakesItsAirGapAndCatalogueU()
        {
            Open();
            Click(page, "newBtn_Click");
            Get<TextBox>(page, "txtName").Text = "پنجره جنوبی";
            Get<ComboBox>(page, "cmbJedarGroup").SelectedIndex = 3;
            Get<TextBox>(page, "txtJedarA").Text = "4";
            Get<ComboBox>(page, "cmbJedarMaterial").SelectedItem = "پنجره دوجداره فلزی_عمودی";
            Assert.Equal(4, Get<ComboBox>(page, "cmbAirThick").Items.Count);
            Get<ComboBox>(page, "cmbAirThick").SelectedIndex = 2;
            Get<CheckBox>(page, "chkGA").Checked = true;
            Get<TextBox>(page, "txtGlassA").Text = "3";
            Assert.Null(Call(page, "saveJedar"));

            elementGroupNodeDto w = Jedar("پنجره جنوبی");
            Assert.Equal("9.1تا  11", w.Thickness);
            Assert.Equal(0.75f, w.RG);
            Assert.Equal(1f, w.FrameArea);
            // catalogue row 19, without curtain; windows have no layers, so nothing is locked
            Assert.Equal("3.7", Get<Label>(page, "lblU").Text);
            Assert.True(Get<ComboBox>(page, "cmbJedar").Enabled);

            // doors: the entrance list (CanOut) to outside air, every door to an uncontrolled space
            Get<ComboBox>(page, "cmbJedarGroup").SelectedIndex = 4;
            Assert.Equal(4, Get<ComboBox>(page, "cmbJedarMaterial").Items.Count);
            Get<ComboBox>(page, "cmbJedarTyp").SelectedIndex = 1;
            Assert.Equal(6, Get<ComboBox>(page, "cmbJedarMaterial").Items.Count);
        }

        [Fact]
        public void LetterTypedIntoAWindowsAreaIsRefusedWithItsMessage()
        {
            Open();
            Click(page, "newBtn_Click");
            Get<ComboBox>(page, "cmbJedarGroup").SelectedIndex = 3;
            Get<CheckBox>(page, "chkGA").Checked = true;
            Get<TextBox>(page, "txtGlassA").Text = "2";
            TextBox area = Get<TextBox>(page, "txtJedarA");
            area.Text = "5";
            Form box = CloseModal(f => f.GetType().Name == "MessageBoxForm", () => area.Text = "5a");
            Assert.Equal("خطا!", box.Text);
            Assert.DoesNotContain("a", area.Text);
            // so is a digit of the Persian keyboard, which the number conversion does not take
            Assert.NotNull(CloseModal(f => f.GetType().Name == "MessageBoxForm", () => area.Text = "۵"));
            Assert.Equal("", area.Text);
            Call(page, "txtJedarA_Leave", area, EventArgs.Empty);
            // a lone "." (the start of ".5") is not filled in: leaving the box does not throw
            area.Text = ".";
            Call(page, "txtJedarA_Leave", area, EventArgs.Empty);
        }

        [Fact]
        public void DuplicateElementNameIsRefusedExceptOnItsOwnEdit()
        {
            Open();
            Assert.Null(NewElement("دیوار", 0, "10"));
            Assert.Null(AddLayer(11, "100"));
            Assert.Equal("نام جدار تکراری است.", NewElement(" دیوار ", 2, "5"));
            Assert.Single(dao.loadJedars(pid));

            Select("دیوار");
            Click(page, "editBtn_Click");
            Get<TextBox>(page, "txtJedarA").Text = "20";
            Assert.Null(Call(page, "saveJedar"));
            Assert.Equal(20f, Jedar("دیوار").Area);
        }

        [Fact]
        public void LayerReportHoldsTheLayers()
        {
            Open();
            Assert.Null(NewElement("دیوار", 0, "10"));
            // a wall without layers opens its report too
            Assert.NotNull(CloseModal(f => f is browser, () => Click(page, "layerViewBtn_Click")));
            Assert.Null(AddLayer(11, "200"));
            Assert.Null(AddLayer(31, "50"));
            int id = Jedar("دیوار").ID;

            // layerViewBtn opens the report modally
            string html = ((browser)CloseModal(f => f is browser, () => Click(page, "layerViewBtn_Click"))).text;
            Assert.True(File.Exists(Path.Combine(Dir, "form1Pics", "picToPrint" + id + ".wmf")));
            string[] names = { Dec(11), Dec(31) };
            Assert.All(names, n => Assert.Contains(n, html));
            Assert.True(html.IndexOf(names[0]) < html.IndexOf(names[1]));
        }

        [Fact]
        public void LambdaRangeSearchTakesALoneDotAsZero()
        {
            Open();
            TextBox from = Get<TextBox>(page, "txtLanda"), to = Get<TextBox>(page, "txtTo");
            Call(page, "lblAdvancedSearch_LinkClicked", null, null);
            // a lone "." (the start of ".5") in the lower bound counts as 0
            from.Text = ".";
            to.Text = "1";
            ListBox list = Get<ListBox>(page, "StuffListBox");
            Assert.NotEmpty(list.Items);
            Assert.All(list.Items.Cast<StuffDto>(), s => Assert.InRange(s.Landa, 0f, 1f));
            // and so does one in the upper bound while the lower is typed
            to.Text = ".";
            from.Text = "0.5";
        }
    }
}
