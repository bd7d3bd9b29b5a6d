/*
 * xUnit tests that drive MainForm, its seven step pages and the addCity dialog through their own
 * methods and controls, then check the results both in GlobalVar's static fields and in rows read
 * back through dao. Most tests start with MakeProject, which fills and saves pages 1 and 2. Pages
 * from 3 on need an open project. Envelope and Element then add walls, layers, a window and a door
 * directly. Later steps save, reopen, delete, export or report on that project, so a test's steps
 * depend on what the earlier steps left in GlobalVar and the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using calculation;
using commonlayer;
using facade;
using Xunit;

namespace caldenia.Tests
{
    /// <summary>MainForm, its step pages and the cities dialog, driven as a user's clicks drive them.</summary>
    public class ProjectTests : DbTest
    {
        /// <summary>
        /// Controls.Find searches all nested children. Single throws when the name is missing or
        /// occurs more than once, so a renamed or duplicated control fails the test here instead of
        /// yielding null.
        /// </summary>
        private static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Assigns the first item that matches. First throws when nothing matches, and Cast throws
        /// if any item in the list is not a T.
        /// </summary>
        private static void Select<T>(ComboBox cmb, Func<T, bool> match)
        {
            cmb.SelectedItem = cmb.Items.Cast<T>().First(match);
        }

        /// <summary>
        /// Shows MainForm and makes a project through pages 1 and 2 (Tehran, residential,
        /// 120.5 m2, 361.5 m3: building group 2).
        /// </summary>
        private MainForm MakeProject(string name, int cityId = 1, string usageType = "مسکونی", MainForm m = null)
        {
            // Passing an existing MainForm lets a test make a second project in the same window,
            // as the energy-page test does. Otherwise a new form is shown.
            m = m ?? Show(new MainForm());
            m.newProject();
            Find<TextBox>(m.totalInfoPage, "txtName").Text = name;
            Find<TextBox>(m.totalInfoPage, "txtOwnerName").Text = "مالک";
            Select<cityDto>(Find<ComboBox>(m.totalInfoPage, "cmbCity"), c => c.ID == cityId);
            // Page 1 must save before page 2 is shown. A false return from save fails the test
            // here rather than on a later page.
            Assert.True(m.totalInfoPage.save());
            m.showPage(2);
            ListBox usage = Find<ListBox>(m.usageGroupPage, "lstUsage");
            // The usage row is chosen by its BuType text, so the order of lstUsage does not
            // matter.
            usage.SelectedItem = usage.Items.Cast<usageGroupDto>().First(u => u.BuType == usageType);
            Find<TextBox>(m.usageGroupPage, "txtUsefulA").Text = "120.5";
            // The volume 361.5 is also the divisor in the solar-index test below.
            Find<TextBox>(m.usageGroupPage, "txtUsefulV").Text = "361.5";
            Assert.True(m.usageGroupPage.save());
            return m;
        }

        /// <summary>A wall of brick (11) and polystyrene (31), a window and a door.</summary>
        private int Envelope()
        {
            // The wall's ID is kept and passed as the parent of the next two rows, which have area
            // "0" and are numbered 1 and 2.
            int wall = Element("دیوار شمالی", 0, "20");
            Element("آجر", 0, "0", "11", "200", wall, 1);
            Element("عایق", 0, "0", "31", "50", wall, 2);
            // For windows and doors the fourth argument is a catalogue name. The window's last
            // argument is the air-gap range text.
            Element("پنجره", 3, "4", "پنجره دوجداره فلزی_عمودی", "5 تا 7");
            Element("در", 4, "2", "در ورودی چوبی توپر");
            return wall;
        }

        [Fact]
        public void ProgramStarts_PagesSitSixLevelsBelowMainFormAndShowOneAtATime()
        {
            MainForm m = MakeProject("شروع");
            // panel2 must hold exactly seven pages, with the energy page at index 3 and the
            // element page at index 5.
            Assert.Equal(7, m.panel2.Controls.Count);
            Assert.Same(m.energyPage, m.panel2.Controls[3]);
            Assert.Same(m.jedarPage, m.panel2.Controls[5]);
            foreach (Control p in m.panel2.Controls)
                Assert.Same(m, p.Parent.Parent.Parent.Parent.Parent.Parent);
            // Each pass checks that only page i is visible and that GlobalVar.pageNum follows the
            // shown page.
            for (int i = 6; i >= 0; i--)
            {
                m.showPage(i);
                Assert.Equal(i, GlobalVar.pageNum);
                for (int k = 0; k < 7; k++)
                    Assert.Equal(k == i, m.panel2.Controls[k].Visible);
            }
            // without a project only pages 0 and 1 open
            m.closeProject();
            m.showPage(3);
            Assert.Equal(0, GlobalVar.pageNum);
            Assert.True(m.startPage.Visible);
        }

        [Fact]
        public void ProjectSavedAndReopened_KeepsItsPagesAndElements()
        {
            MainForm m = MakeProject("پروژه الف");
            int id = GlobalVar.projectId;
            Assert.Equal(2, GlobalVar.groupNumber);
            Assert.Equal("2", m.energyPage.lblBGroup.Text);
            Assert.Equal("2", Find<Label>(m.usageGroupPage, "lblGroup").Text);
            m.showPage(3);
            energyType e = m.energyPage;
            // Index 1 of these two combos reads back after reopening as "غیر برقی" and "غیر
            // ویلایی". GlobalVar.isElecterical and isVilla are then false.
            e.ComboEnConType.SelectedIndex = 1;
            e.comboBuildingType.SelectedIndex = 1;
            e.isoWayCombo.SelectedItem = "تجویزی";
            e.comboInertia.SelectedItem = "متوسط";
            e.ventilationChk.Checked = true;
            Element("دیوار شمالی", 0, "12.5");
            Assert.True(m.saveProject());

            m.closeProject();
            // closeProject sets projectId to 0, so the project is reopened by the id saved before
            // closing.
            Assert.Equal(0, GlobalVar.projectId);
            m.openProject(id);
            Assert.Equal("پروژه الف", Find<TextBox>(m.totalInfoPage, "txtName").Text);
            Assert.Equal("مالک", Find<TextBox>(m.totalInfoPage, "txtOwnerName").Text);
            Assert.Equal(1, ((cityDto)Find<ComboBox>(m.totalInfoPage, "cmbCity").SelectedItem).ID);
            Assert.Equal("مسکونی", ((usageGroupDto)Find<ListBox>(m.usageGroupPage, "lstUsage").SelectedItem).BuType);
            Assert.Equal("120.5", Find<TextBox>(m.usageGroupPage, "txtUsefulA").Text);
            // The volume is checked in GlobalVar, not in a text box, because openProject must
            // restore it there for later calculations.
            Assert.Equal(361.5f, GlobalVar.usefullVOl);
            Assert.Equal(2, GlobalVar.groupNumber);
            Assert.Equal("2", e.lblBGroup.Text);
            Assert.Equal("غیر برقی", e.ComboEnConType.Text);
            Assert.Equal("غیر ویلایی", e.comboBuildingType.Text);
            Assert.Equal("تجویزی", e.isoWayCombo.Text);
            Assert.Equal("متوسط", e.comboInertia.Text);
            Assert.True(e.ventilationChk.Checked);
            Assert.Equal("تجویزی", GlobalVar.isoWay);
            Assert.False(GlobalVar.isElecterical);
            Assert.False(GlobalVar.isVilla);
            // the stored reference U is the group 2 one shown
            Assert.Equal(Get<ListView>(e, "coeffList").Items[0].SubItems[1].Text, GlobalVar.ajedar[0].Coeff.ToString());
            elementGroupNodeDto wall = dao.loadJedars(id).Cast<elementGroupNodeDto>().Single();
            Assert.Equal("دیوار شمالی", wall.Name);
            Assert.Equal(12.5f, wall.Area);
        }

        [Fact]
        public void EnergyPage_SavesWhatItShowsAndShowsEachProjectAsLoaded()
        {
            MainForm m = MakeProject("تجویزی مسکونی");
            int first = GlobalVar.projectId;
            energyType e = m.energyPage;
            ListView minR = Get<ListView>(e, "tajviziLst");
            // Reads the third column of tajviziLst on each call. The values taken before saving
            // are compared with the values after reopening and two more saves, so repeated saves
            // must not change what is shown.
            Func<string[]> shown = () => minR.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
            m.showPage(3);
            e.isoWayCombo.SelectedItem = "تجویزی";
            e.windowDec.Checked = true;
            e.takJedar.Checked = true;
            string[] loaded = shown();
            Assert.True(m.saveProject());
            Assert.True(e.takJedar.Checked);
            // takJedar must stay ticked after saving and be stored as HasTakJedar.
            Assert.True(dao.loadProject(first).HasTakJedar);

            // a new non-residential villa has the performance method alone, shown and stored
            MakeProject("اداری", 1, "اداری", m);
            // In the office project made in the same MainForm the method list shrinks to
            // "کارکردی". takJedar from the first project must not carry over.
            Assert.Equal(new[] { "کارکردی" }, e.isoWayCombo.Items.Cast<string>());
            Assert.False(e.takJedar.Checked);
            Assert.True(m.saveProject());
            m.showPage(3);
            Assert.Equal("کارکردی", e.isoWayCombo.Text);
            Assert.True(Get<ListView>(e, "coeffList").Visible);
            Assert.Equal("کارکردی", dao.loadProject(GlobalVar.projectId).IsoWay);

            // Reopening the first project and saving it twice must restore its own method and
            // takJedar, and leave dec88 off both on the page and in the stored row.
            m.openProject(first);
            Assert.True(m.saveProject());
            Assert.True(m.saveProject());
            Assert.Equal("تجویزی", e.isoWayCombo.Text);
            Assert.True(e.takJedar.Checked);
            Assert.False(e.dec88.Checked);
            Assert.Equal(loaded, shown());
            projectDto p = dao.loadProject(first);
            Assert.True(p.HasTakJedar);
            Assert.False(p.HasDec88);
        }

        [Fact]
        public void GlazingBoxUntickedAfterTakJedar_LeavesNoReduction()
        {
            MainForm m = MakeProject("بدون کاهش");
            energyType e = m.energyPage;
            m.showPage(3);
            e.isoWayCombo.SelectedItem = "تجویزی";
            e.windowDec.Checked = true;
            e.takJedar.Checked = true;
            // Unticking the glazing box after takJedar was chosen must clear the reduction. The
            // coefficient below then has no window reduction in it.
            e.windowDec.Checked = false;
            // electric only
            Assert.Equal(1.2f, new Calculation().tajviziCoeff(), 4);
            // ticked again it takes dec88; unticked, neither reduction is left set
            e.windowDec.Checked = true;
            Assert.True(e.dec88.Checked);
            e.windowDec.Checked = false;
            Assert.False(GlobalVar.hasDecrease88 || GlobalVar.hasTakJedar);
        }

        [Fact]
        public void ProjectDeletedFromStart_LeavesNoRowsAndClosesIt()
        {
            MainForm m = MakeProject("حذفی");
            int id = GlobalVar.projectId;
            Envelope();
            Assert.True(m.saveProject());
            // Deleting the open project from the start page also closes it: projectId returns to
            // 0, the start page shows, page 1 is emptied, and its main-wall and element rows are
            // gone.
            m.startPage.deleteProject(id);
            Assert.Equal(0, GlobalVar.projectId);
            Assert.True(m.startPage.Visible);
            Assert.Equal("", Find<TextBox>(m.totalInfoPage, "txtName").Text);
            Assert.DoesNotContain(dao.loadAllProjects().Cast<projectDto>(), p => p.ID == id);
            Assert.Empty(dao.loadMainWalls(id));
            Assert.Empty(dao.loadJedars(id));
            Assert.Equal(0, Find<ListView>(m.startPage, "lvProjects").Items.Count);
        }

        [Fact]
        public void SolarIndex_IsSumOfAreaSiSigmaOverVolume()
        {
            MainForm m = MakeProject("خورشیدی");
            int id = GlobalVar.projectId;
            m.showPage(4);
            ComboBox dir = Find<ComboBox>(m.sunIndexPage, "cmbDirection"), glass = Find<ComboBox>(m.sunIndexPage, "cmbGlass");
            // Each call fills direction, glass (chosen by ID), angle and area, then clicks btnAdd,
            // which records one light-path row.
            Action<string, int, string, string> add = (d, g, angle, area) =>
            {
                dir.SelectedItem = d;
                Select<LightGlassDto>(glass, x => x.ID == g);
                Find<TextBox>(m.sunIndexPage, "txtAngle").Text = angle;
                Find<TextBox>(m.sunIndexPage, "txtArea").Text = area;
                Find<Button>(m.sunIndexPage, "btnAdd").PerformClick();
            };
            add("غرب", 2, "20", "4");
            add("جنوب", 1, "30", "6");
            // btnNext on page 4 computes the index and moves on to page 5.
            Find<Button>(m, "btnNext").PerformClick();
            Assert.Equal(5, GlobalVar.pageNum);
            // seed: Si 0.85 and 1.0; west (continuous) 15-25 deg 0.85, south >= 25 deg 0.6
            double expected = (4 * 0.85 * 0.85 + 6 * 1.0 * 0.6) / 361.5;
            // Worked through: (4×0.85×0.85 + 6×1.0×0.6) / 361.5 = (2.89 + 3.6) / 361.5 ≈ 0.017953,
            // checked to five places.
            Assert.Equal(expected, GlobalVar.sunInd, 5);
            Assert.Equal(expected, dao.loadProject(id).SunIndex, 5);
            Assert.Equal(2, dao.loadLightPath(id).Count);
        }

        [Fact]
        public void FinishReports_HoldTheProjectAndItsComputedFigures()
        {
            MainForm m = MakeProject("برج نمونه");
            int id = GlobalVar.projectId;
            int wall = Envelope();
            // Form 2 tables only categories with two elements or more
            int wall2 = Element("دیوار جنوبی", 0, "10");
            Element("آجر", 0, "0", "11", "200", wall2);
            // Elements added through Element are not on the element page until it reloads them.
            m.jedarPage.reloadElements();
            m.showPage(3);
            m.energyPage.isoWayCombo.SelectedItem = "کارکردی";
            Assert.True(m.saveProject());
            m.showPage(6);
            Func<string, string> report = b => m.finishPage.report(Find<Button>(m.finishPage, b));
            Calculation calc = new Calculation();
            elementGroupNodeDto w = dao.loadJedars(id).Cast<elementGroupNodeDto>().Single(x => x.ID == wall);
            // R of the first wall, taking its MadeOf and Thickness from the stored row, with jedar
            // index 0.
            float r = calc.RDesign(w.ID, w.MadeOf, w.Thickness, 0, false, 0, false, 0);
            // Mass per area times each wall's area (20 from Envelope, 10 for the second wall),
            // summed. The inertia report must show this figure as a cell between "&nbsp;" and "<".
            float mass = calc.massOfAreaOfaWall(0, 0, wall, false) * 20 + calc.massOfAreaOfaWall(0, 0, wall2, false) * 10;

            // Under "کارکردی" the prescriptive report button is hidden. It appears once "تجویزی"
            // is chosen and page 6 is shown again.
            Assert.False(Find<Button>(m.finishPage, "btnTajvizi").Visible);
            Assert.Contains("برج نمونه", report("btnCheckList"));
            string form1 = report("btnForm1");
            Assert.Contains("picToPrint" + wall + ".wmf", form1);
            Assert.Contains(r.ToString(), form1);
            Assert.True(File.Exists(Path.Combine(Dir, "form1Pics", "picToPrint" + wall + ".wmf")));
            // Form 2 must show the wall's U rounded to three places. This needs the second wall,
            // because Form 2 tables only categories with two or more elements.
            Assert.Contains(Math.Round(calc.UDesign(w.ID, w.MadeOf, w.Thickness, 0, false, 0, false, 0), 3).ToString(), report("btnForm2"));
            Assert.Contains(Math.Round(calc.TotalCalculations(false).UADesignTotalWall, 2).ToString(), report("btnForm3"));
            Assert.Contains("&nbsp;" + mass + "<", report("btnInertia"));

            m.showPage(3);
            m.energyPage.isoWayCombo.SelectedItem = "تجویزی";
            m.showPage(6);
            Assert.True(Find<Button>(m.finishPage, "btnTajvizi").Visible);
            Assert.Contains("روش تجویزی", report("btnTajvizi"));
            // Under the prescriptive method, Form 3 must show the wall's R rounded to two places.
            Assert.Contains(Math.Round(r, 2).ToString(), report("btnForm3"));
        }

        [Fact]
        public void Reports_HoldWhatThePagesShowWithoutAMenuSave()
        {
            MainForm m = MakeProject("بی ذخیره");
            m.showPage(3);
            m.energyPage.isoWayCombo.SelectedItem = "تجویزی";
            // Choosing step 6 in lstSteps moves to the finish page without saveProject. The
            // checklist must still show the method just picked.
            Find<ListBox>(m, "lstSteps").SelectedIndex = 6;
            string list = m.finishPage.report(Find<Button>(m.finishPage, "btnCheckList"));
            Assert.Contains("name=C13 value=ON disabled=true checked=true", list);
            Assert.Contains("از روش: <span lang=en-us>تجویزی", list);
            // a project without its useful area still gets a checklist, with neither area box ticked
            projectDto p = dao.loadProject(GlobalVar.projectId);
            // UsefullA is emptied on the loaded object only and never written back. The checklist
            // is then built straight from ReportGeneration with that object.
            p.UsefullA = "";
            list = new ReportGeneration.Business().generateCkecklist(p, dao.findCity(p.City_ID), dao.loadJedars(p.ID));
            Assert.Contains("name=C8 value=ON disabled=true ></font>", list);
        }

        [Fact]
        public void ExportedProjectDeletedAndImported_ComesBackWithElementsMaterialCityAndWindowType()
        {
            // A user city, window type and material are made before the project uses them, so the
            // exported file must carry each of them.
            new addCityFacade().add("شهر کاربر", 3, false, true, true, false, false);
            newWinFacade windows = new newWinFacade();
            windows.insertNewWin(new newWinTypDto { name = "پنجره کاربر", Thick = 12, profil = "", u = 2.8f }, true);
            int cityId = dao.fetchNewCities().Cast<cityDto>().Single().ID;
            new addStufFacade().add("آجر کاربر", "1500", "0.6", "", "200", "", "", false, false);
            MainForm m = MakeProject("صادراتی", cityId);
            int id = GlobalVar.projectId;
            int wall = Element("دیوار", 0, "15");
            // 255 is the ID the user material is given here. It is deleted before import, and the
            // material added below takes 256.
            Element("آجر کاربر", 0, "0", "255", "200", wall);
            Element("پنجره", 3, "4", "پنجره کاربر", "12");
            dao.InertiaSeptums(id.ToString(), "دیوار اینرسی", "0", "0", "15", "", "", "False", "0", "False", "", "", "0", "False", 1, false, 0);
            string iw = dao.loadJedarsInertia(id).Cast<elementGroupNodeDto>().Single().ID.ToString();
            // The inertia wall's layer names the inertia wall's own ID, iw, as its parent. After
            // import that link must point at the wall's new ID.
            dao.InertiaSeptums(id.ToString(), "آجر کاربر", "0", "0", "0", "255", "200", "False", iw, "False", "", "", "0", "False", 1, false, 0);
            Assert.True(m.saveProject());
            string file = Path.Combine(Dir, "export-main.mdb");
            m.startPage.exportProject(id, file);
            Assert.Equal(2, dao.makeConnectionAndCheck(Path.Combine(Dir, "TempDB", "TempDB.mdb")));
            // The project, material, city and window type are all deleted, so import must recreate
            // each one and relink the rows that refer to them.
            m.startPage.deleteProject(id);
            dao.delStuff(255);
            dao.delCity(cityId);
            windows.delNewWin(dao.fetchNewWin("پنجره کاربر").ID);
            // the imported material then gets another ID (256) than in the file
            new addStufFacade().add("مصالح محلی", "900", "0.3", "", "100", "", "", false, false);
            // another project's element whose Septums ID is the one the imported wall gets in MainSeptums
            int other = NewProject("محلی");
            int kept = Element("دیوار محلی", 0, "5");

            // A null return means the import was not refused.
            Assert.Null(m.startPage.importProjects(file));
            // After import only the "محلی" project and the imported one exist.
            projectDto p = dao.loadAllProjects().Cast<projectDto>().Single(x => x.ID != other);
            Assert.Equal("صادراتی", p.Name);
            Assert.Equal("شهر کاربر", dao.findCity(p.City_ID).Name);
            Assert.Equal("صادراتی", Find<ListView>(m.startPage, "lvProjects").Items[1].Text);
            // The imported main wall has the same ID as the other project's element. That element
            // must stay with the other project.
            Assert.Equal(kept, dao.loadMainWalls(p.ID).Cast<elementGroupNodeDto>().Single(j => j.Name == "دیوار").ID);
            Assert.Equal(kept, dao.loadJedars(other).Cast<elementGroupNodeDto>().Single().ID);
            m.openProject(p.ID);
            elementGroupNodeDto w = dao.loadJedars(p.ID).Cast<elementGroupNodeDto>().Single(j => j.Name == "دیوار");
            Assert.Equal(2.8f, dao.fetchNewWin("پنجره کاربر").u);
            elementGroupNodeDto layer = dao.getlayers(w.ID, false).Cast<elementGroupNodeDto>().Single();
            // The imported layer's MadeOf must resolve to the user material under its new ID.
            Assert.Equal("آجر کاربر", dao.getStuff(layer.MadeOf).Dec);
            int iwNew = dao.loadJedarsInertia(p.ID).Cast<elementGroupNodeDto>().Single().ID;
            Assert.Equal("آجر کاربر", dao.getStuff(((elementGroupNodeDto)dao.getlayers(iwNew, true)[0]).MadeOf).Dec);
            // a name already taken is refused, and a file that is no project file is rejected
            Assert.Contains("صادراتی", m.startPage.importProjects(file));
            string text = Path.Combine(Dir, "not-a-project.mdb");
            File.WriteAllText(text, "not a database");
            // checkForExistDB returns 0 for a plain text file, and importProjects then answers
            // with the invalid-file message.
            Assert.Equal(0, new importFacade().checkForExistDB(text));
            Assert.Equal("فایل انتخاب شده معتبر نیست.", m.startPage.importProjects(text));
            File.Delete(file);
            File.Delete(text);
        }

        [Fact]
        public void AddCity_AddsEditsInTheirOwnColumnsAndDeletesOnlyUnusedCities()
        {
            addCity f = Show(new addCity());
            Find<TextBox>(f, "txtCityName").Text = "شهر نو";
            // Temperature index 2 is stored as Temp 3.
            Find<ComboBox>(f, "cmbTemp").SelectedIndex = 2;
            Assert.True(f.save());
            cityDto c = dao.fetchNewCities().Cast<cityDto>().Single();
            Assert.Equal(3, c.Temp);
            Assert.Equal(1, Find<DataGridView>(f, "gridCity").Rows.Count);

            // loadCity puts the dialog in edit mode, so save updates the existing row. Ticking one
            // of Hot and Cold and unticking the other must change both stored columns.
            f.loadCity(c);
            Find<CheckBox>(f, "chkHot").Checked = true;
            Assert.True(f.save());
            c = dao.findCity(c.ID);
            Assert.True(c.Hot);
            Assert.False(c.Cold);
            f.loadCity(c);
            Find<CheckBox>(f, "chkHot").Checked = false;
            Find<CheckBox>(f, "chkCold").Checked = true;
            Assert.True(f.save());
            c = dao.findCity(c.ID);
            Assert.False(c.Hot);
            Assert.True(c.Cold);

            GlobalVar.projectId = 0;
            // newProjectID is read right after the insert to get the ID of the project that uses
            // the new city.
            dao.insertProject("در شهر نو", "", "", c.ID.ToString(), "", "", "", "", "", "");
            int pid = dao.newProjectID();
            // deleteCity refuses while a project uses the city, and the row stays. Once the
            // project is deleted, the city is removed and the grid empties.
            Assert.False(f.deleteCity(c.ID));
            Assert.Equal(c.ID, dao.findCity(c.ID).ID);
            dao.deleteProject(pid);
            Assert.True(f.deleteCity(c.ID));
            Assert.Empty(dao.fetchNewCities());
            Assert.Equal(0, Find<DataGridView>(f, "gridCity").Rows.Count);
        }
    }
}
