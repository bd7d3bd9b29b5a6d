using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;
using Xunit;

namespace caldenia.Tests
{
    /// <summary>The data layer through the Jet stand-in, as the screens call it.</summary>
    public class DataLayerTests : DbTest
    {
        /// <summary>A wall with two layers (brick 200 mm (11), then polystyrene 50 mm (31)); returns the wall's ID.</summary>
        private int WallWithTwoLayers(string name)
        {
            // The inside and outside surface resistances are stored on the element row itself; its
            // layers pass empty strings for them.
            int wall = Element(name, 0, "10", inAir: "0.13", outAir: "0.04");
            Element("brick", 0, "0", "11", "200", wall);
            Element("insulation", 0, "0", "31", "50", wall, 2, true);
            return wall;
        }

        [Fact]
        public void CityListComesFromTheSeed()
        {
            // The city list needs no setup: it comes straight from the seed database, whose first
            // row has ID 1.
            ArrayList cities = dao.fillCityCombo();
            Assert.True(cities.Count > 0);
            cityDto first = (cityDto)cities[0];
            Assert.Equal(1, first.ID);
            Assert.False(first.Is_New);
            Assert.Contains(cities.Cast<cityDto>(), c => c.Hot);
        }

        [Fact]
        public void UserMaterialIsAddedUpdatedFoundAndDeleted()
        {
            dao.insertStuff("my brick", "1800", "0.72", "", "200", "100", "300", false, false);
            // fetchStuff counts the materials with that name, so 1 means the insert landed once.
            Assert.Equal(1, dao.fetchStuff("my brick"));
            StuffDto added = dao.fetchNewStuff().Cast<StuffDto>().Single();
            int id = added.ID;
            // The first user-added material in the seed gets ID 255, the next free key after the
            // seed's own rows.
            Assert.Equal(255, id);
            Assert.Equal(1800, added.RO);
            Assert.True(added.IsNew);

            dao.updateStuff(id, "my block", 1200f, 0.5f, 254, 0f, false, 150f, 100f, 300f, false);
            // After the rename the old name no longer matches any row.
            Assert.Equal(0, dao.fetchStuff("my brick"));
            Assert.Equal(0.5f, dao.getStuff(id.ToString()).Landa);
            // under the Persian culture 0.45 reads "0/45", which SQL takes for a division
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fa-IR");
            try { dao.updateStuff(id, "my block", 1200f, 0.45f, 254, 0f, false, 150f, 100f, 300f, false); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            // Reading back 0.45 rather than 0 or a quotient shows the update wrote the number
            // without the culture's separator.
            Assert.Equal(0.45f, dao.getStuff(id.ToString()).Landa);

            int pid = NewProject("p");
            int wall = Element("wall", 0, "10");
            Element("my block", 0, "0", id.ToString(), "100", wall);
            dao.deleteAllWalls(pid);
            // Copying the element into MainSeptums is what makes the material count as in use.
            dao.transferTempToMainSeptums(wall, pid, "Septums", "MainSeptums");
            Assert.NotEqual(0, dao.checkToDeleteStuff(id));

            dao.deleteAllWalls(pid);
            // Once the main walls are deleted, nothing references the material, and it can be
            // removed.
            Assert.Equal(0, dao.checkToDeleteStuff(id));
            dao.delStuff(id);
            Assert.Empty(dao.fetchNewStuff());
        }

        [Fact]
        public void MaterialTreeHangsEveryMaterialUnderItsCategory()
        {
            TreeNode root = new TreeNode("مصالح");
            dao.buildStuffTree(root, 0);
            // Material 254, the parent ID passed to updateStuff above, is a first-level node under
            // the root.
            Assert.Contains(root.Nodes.Cast<TreeNode>(), n => ((StuffDto)n.Tag).ID == 254);
            Assert.NotEmpty(GlobalVar.stuffarr);
            foreach (StuffDto s in GlobalVar.stuffarr)
                Assert.Contains("/", s.Dec);
            TreeNode material = root.Nodes[0].Nodes[0];
            // A material node's ParentId is its category node's ID.
            Assert.Equal(((StuffDto)root.Nodes[0].Tag).ID, ((StuffDto)material.Tag).ParentId);

            // the list built for one category joins it to each of its materials
            GlobalVar.stuffarr.Clear();
            dao.buildStuffList("", 0);
            dao.buildStuffList("مصالح بنایی", 1);
            Assert.Contains(GlobalVar.stuffarr.Cast<StuffDto>(), s => s.Dec == "مصالح بنایی/آجر فشاری");
        }

        [Fact]
        public void FailedOpenOrWriteReachesTheCallerAndLeavesNoConnectionOpen()
        {
            clsdataAccess acc = new clsdataAccess();
            // The insert leaves City_Name NULL, and the database rejects it, so each call below
            // fails on purpose.
            string noName = "insert into cities (City_Name) values (null)";
            acc.openConnection();
            Assert.ThrowsAny<Exception>(() => acc.runQuery(noName));
            // The failed statement must not leave the shared connection open; each call starts
            // again from openConnection.
            Assert.Equal(ConnectionState.Closed, acc.mycon.State);
            acc.openConnection();
            acc.olParamCommand.CommandText = noName;
            Assert.ThrowsAny<Exception>(() => acc.runCommand(acc.olParamCommand));
            Assert.Equal(ConnectionState.Closed, acc.mycon.State);
            // the two-argument runQuery opens the connection itself and closes it again
            Assert.ThrowsAny<Exception>(() => acc.runQuery(noName, acc.mycon));
            Assert.Equal(ConnectionState.Closed, acc.mycon.State);
            // The same connection still works for a valid statement after the failures.
            acc.runQuery("delete from LightPath", acc.mycon);

            File.Delete(Path.Combine(Dir, "mabnaM19.mdb"));
            Assert.ThrowsAny<Exception>(() => acc.openConnection());
        }

        [Fact]
        public void ProjectIsInsertedLoadedListedAndDeleted()
        {
            int pid = NewProject("villa 1");
            projectDto p = dao.loadProject(pid);
            Assert.Equal("villa 1", p.Name);
            Assert.Equal(1, p.City_ID);
            Assert.Equal("owner", p.OwnerName);
            Assert.Contains(dao.loadAllProjects().Cast<projectDto>(), x => x.ID == pid);

            // GlobalVar.projectId still holds pid, so this call updates that project instead of
            // adding a second one.
            dao.insertProject("villa 2", "12", "34", "2", "owner", "address", "arch", "5", "super", "6");
            Assert.Equal("villa 2", dao.loadProject(pid).Name);
            Assert.Equal(2, dao.loadProject(pid).City_ID);
            Assert.True(dao.checkProjectExist("villa 2", 0));

            dao.deleteProject(pid);
            // The seed has no projects of its own, so the list is empty once this one is gone.
            Assert.Empty(dao.loadAllProjects());
        }

        [Fact]
        public void ElementKeepsItsTwoLayersInOrder()
        {
            int pid = NewProject("p");
            int wall = WallWithTwoLayers("north wall");
            // loadJedars lists only top-level elements; the two layers do not appear here.
            elementGroupNodeDto w = dao.loadJedars(pid).Cast<elementGroupNodeDto>().Single();
            Assert.Equal(10f, w.Area);
            ArrayList layers = dao.getlayers(wall, false);
            // Layers come back in radif order, brick then polystyrene, and the second keeps its
            // insulation mark.
            Assert.Equal(new[] { "11", "31" }, layers.Cast<elementGroupNodeDto>().Select(l => l.MadeOf));
            Assert.True(((elementGroupNodeDto)layers[1]).IsIso);
        }

        [Fact]
        public void ProjectTravelsThroughTempDbAndBack()
        {
            int pid = NewProject("exported");
            int wall = WallWithTwoLayers("wall");
            // The element must be in MainSeptums before export, along with the materials and city
            // the project uses.
            dao.transferTempToMainSeptums(wall, pid, "Septums", "MainSeptums");
            dao.TransferToTempDB(pid);
            dao.transportStuff(pid);
            dao.transportCity(pid);

            string temp = Path.Combine(Dir, "TempDB", "TempDB.mdb");
            // 1 marks a file the program accepts as a project file.
            Assert.Equal(1, dao.makeConnectionAndCheck(temp));
            projectDto copy = dao.loadAllProjects(temp).Cast<projectDto>().Single();
            Assert.Equal("exported", copy.Name);
            Assert.Equal("wall", ((elementGroupNodeDto)dao.loadMainWalls(copy.ID, temp)[0]).Name);

            dao.deleteProject(pid);
            // The copy is imported back under a new ID; newProjectID returns that ID.
            dao.transferProjects(temp, copy.ID);
            int back = dao.newProjectID();
            Assert.Equal("exported", dao.loadProject(back).Name);
        }

        [Fact]
        public void MissingFileIsNoProjectFile()
        {
            string missing = Path.Combine(Dir, "nothing.mdb");
            // 0 for a missing file, and the check does not leave an empty file behind.
            Assert.Equal(0, dao.makeConnectionAndCheck(missing));
            Assert.False(File.Exists(missing));
        }
    }
}
