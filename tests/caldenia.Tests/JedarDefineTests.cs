using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calculation;
using commonlayer;
using dataAccessLayer;
using Xunit;

namespace caldenia.Tests
{
    /// <summary>The element page (jedarDefine) as MainForm hosts it, driven as a user's clicks drive it.</summary>
    public class JedarDefineTests : DbTest, IDisposable
    {
        private readonly Dao dao = new Dao();
        private MainForm main;
        private jedarDefine page;
        private int pid;

        public void Dispose()
        {
            if (main != null)
                main.Dispose();
        }

        /// <summary>MainForm shown, a new project open, the element page shown.</summary>
        private void Open()
        {
            main = new MainForm();
            main.Show();
            dao.insertProject("jedar", "1", "2", "1", "o", "a", "ar", "1", "s", "2");
            pid = dao.newProjectID();
            main.openProject(pid);
            GlobalVar.groupNumber = 1;
            main.showPage(5);
            page = main.jedarPage;
        }

        private T Get<T>(string name)
        {
            return (T)typeof(jedarDefine).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(page);
        }

        private object Call(string name, params object[] args)
        {
            return typeof(jedarDefine).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(page, args);
        }

        private void Click(string handler)
        {
            Call(handler, this, EventArgs.Empty);
        }

        /// <summary>"جدید", the form filled, "ثبت" (saveJedar is the click without its message box); returns the refusal or null.</summary>
        private string NewElement(string name, int group, string area)
        {
            Click("newBtn_Click");
            Get<TextBox>("txtName").Text = name;
            Get<ComboBox>("cmbJedarGroup").SelectedIndex = group;
            Get<TextBox>("txtJedarA").Text = area;
            return (string)Call("saveJedar");
        }

        /// <summary>"لایه جدید", the material picked in stuffTree, the thickness in mm, "ثبت".</summary>
        private string AddLayer(int stuffId, string mm)
        {
            Click("newLayerBtn_Click");
            page.stuffTree.SelectedNode = Find(page.stuffTree.Nodes, stuffId);
            Get<TextBox>("txtThick").Text = mm;
            return (string)Call("saveLayer");
        }

        private static TreeNode Find(TreeNodeCollection nodes, int stuffId)
        {
            foreach (TreeNode n in nodes)
            {
                StuffDto s = n.Tag as StuffDto;
                TreeNode hit = s != null && s.ID == stuffId ? n : Find(n.Nodes, stuffId);
                if (hit != null)
                    return hit;
            }
            return null;
        }

        private elementGroupNodeDto Element(string name)
        {
            return dao.loadJedars(pid).Cast<elementGroupNodeDto>().Single(e => e.Name == name);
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
            Assert.Equal(GlobalVar.stuffarr.Count, Get<ListBox>("StuffListBox").Items.Cast<StuffDto>().Select(x => x.ID).Distinct().Count());
            Assert.Null(NewElement("دیوار شمالی", 0, "12"));
            ComboBox cmbJedar = Get<ComboBox>("cmbJedar");
            // a wall without layers holds the layer form until it gets one
            Assert.False(cmbJedar.Enabled);
            Assert.Equal(1, Get<TabControl>("jedarLayerTab").SelectedIndex);
            Assert.Null(AddLayer(11, "200"));
            Assert.True(cmbJedar.Enabled);
            Assert.Null(AddLayer(31, "50"));

            elementGroupNodeDto wall = Element("دیوار شمالی");
            ArrayList layers = dao.getlayers(wall.ID, false);
            Assert.Equal(new[] { "11", "31" }, layers.Cast<elementGroupNodeDto>().Select(l => l.MadeOf));
            Assert.Equal(new[] { "200", "50" }, layers.Cast<elementGroupNodeDto>().Select(l => l.Thickness));
            Assert.Equal(2, page.jedarTree.Nodes[0].Nodes[0].Nodes.Count);

            DataGridView grid = Get<DataGridView>("layerGrid");
            Calculation calc = new Calculation();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new[] { Dec(11), Dec(31) }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
            Assert.Equal(Math.Round(calc.getR(200, "11"), 3), Convert.ToDouble(grid.Rows[0].Cells[6].Value));
            Assert.Equal(Math.Round(calc.getR(50, "31"), 3), Convert.ToDouble(grid.Rows[1].Cells[6].Value));
            int idx = calc.findJedarIndex(0, 0);
            Assert.Equal(calc.RDesign(wall.ID, "", "", idx, false, 0, false, 0).ToString(), Get<Label>("lblLayerR").Text);
            Assert.Equal(calc.UDesign(wall.ID, "", "", idx, false, 0, false, 0).ToString(), Get<Label>("lblLayerU").Text);
        }

        [Fact]
        public void ElementIsEditedThenDeletedWithItsLayers()
        {
            Open();
            Assert.Null(NewElement("بام", 1, "40"));
            Assert.Null(AddLayer(11, "150"));
            Select("بام");
            Click("editBtn_Click");
            // an element with layers keeps its group
            Assert.False(Get<ComboBox>("cmbJedarGroup").Enabled);
            Get<TextBox>("txtName").Text = "بام اصلی";
            Get<TextBox>("txtJedarA").Text = "55.5";
            Assert.Null(Call("saveJedar"));
            elementGroupNodeDto roof = Element("بام اصلی");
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
            Click("newBtn_Click");
            Get<TextBox>("txtName").Text = "پنجره جنوبی";
            Get<ComboBox>("cmbJedarGroup").SelectedIndex = 3;
            Get<TextBox>("txtJedarA").Text = "4";
            Get<ComboBox>("cmbJedarMaterial").SelectedItem = "پنجره دوجداره فلزی_عمودی";
            Assert.Equal(4, Get<ComboBox>("cmbAirThick").Items.Count);
            Get<ComboBox>("cmbAirThick").SelectedIndex = 2;
            Get<CheckBox>("chkGA").Checked = true;
            Get<TextBox>("txtGlassA").Text = "3";
            Assert.Null(Call("saveJedar"));

            elementGroupNodeDto w = Element("پنجره جنوبی");
            Assert.Equal("9.1تا  11", w.Thickness);
            Assert.Equal(0.75f, w.RG);
            Assert.Equal(1f, w.FrameArea);
            // catalogue row 19, without curtain; windows have no layers, so nothing is locked
            Assert.Equal("3.7", Get<Label>("lblU").Text);
            Assert.True(Get<ComboBox>("cmbJedar").Enabled);

            // doors: the entrance list (CanOut) to outside air, every door to an uncontrolled space
            Get<ComboBox>("cmbJedarGroup").SelectedIndex = 4;
            Assert.Equal(4, Get<ComboBox>("cmbJedarMaterial").Items.Count);
            Get<ComboBox>("cmbJedarTyp").SelectedIndex = 1;
            Assert.Equal(6, Get<ComboBox>("cmbJedarMaterial").Items.Count);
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
            Click("editBtn_Click");
            Get<TextBox>("txtJedarA").Text = "20";
            Assert.Null(Call("saveJedar"));
            Assert.Equal(20f, Element("دیوار").Area);
        }

        [Fact]
        public void LayerReportHoldsTheLayers()
        {
            Open();
            Assert.Null(NewElement("دیوار", 0, "10"));
            Assert.Null(AddLayer(11, "200"));
            Assert.Null(AddLayer(31, "50"));
            int id = Element("دیوار").ID;

            // layerViewBtn opens the report modally; a timer takes its HTML and closes it
            string html = null;
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                browser b = Application.OpenForms.OfType<browser>().FirstOrDefault();
                if (b == null)
                    return;
                t.Stop();
                html = b.text;
                b.Close();
            };
            t.Start();
            Click("layerViewBtn_Click");
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "form1Pics", "picToPrint" + id + ".wmf")));
            string[] names = { Dec(11), Dec(31) };
            Assert.All(names, n => Assert.Contains(n, html));
            Assert.True(html.IndexOf(names[0]) < html.IndexOf(names[1]));
        }
    }
}
