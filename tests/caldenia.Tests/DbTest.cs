using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace caldenia.Tests
{
    /// <summary>
    /// Base of every test: puts a clean copy of mabnaM19.mdb and TempDB.mdb in place and clears the
    /// open-project state, so each test starts from the seed; disposes the forms a test showed.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        protected static readonly string Dir = Application.StartupPath;
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly List<Form> forms = new List<Form>();
        protected readonly Dao dao = new Dao();

        protected DbTest()
        {
            File.Copy(Path.Combine(Dir, "pristine", "mabnaM19.mdb"), Path.Combine(Dir, "mabnaM19.mdb"), true);
            File.Copy(Path.Combine(Dir, "pristine", "TempDB", "TempDB.mdb"), Path.Combine(Dir, "TempDB", "TempDB.mdb"), true);
            GlobalVar.projectId = 0;
            GlobalVar.selectedPrj = null;
            GlobalVar.formPointer = null;
            GlobalVar.isoWay = null;
            GlobalVar.tajviziarr.Clear();
            GlobalVar.stuffarr.Clear();
        }

        public void Dispose()
        {
            foreach (Form f in forms) f.Dispose();
        }

        protected T Show<T>(T f) where T : Form
        {
            forms.Add(f);
            f.Show();
            return f;
        }

        /// <summary>A field of o, private or not.</summary>
        protected static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);

        protected static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);

        /// <summary>Runs a handler as a click would.</summary>
        protected static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        /// <summary>Runs act; a timer closes the modal form that match finds, which is returned (null when none opened).</summary>
        protected static Form CloseModal(Func<Form, bool> match, Action act)
        {
            Form found = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                found = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (found == null)
                    return;
                t.Stop();
                found.Close();
            };
            t.Start();
            act();
            t.Stop();
            return found;
        }

        /// <summary>Runs act and answers every message box it shows with r.</summary>
        protected static void Answer(DialogResult r, Action act)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.DialogResult = r);
            t.Start();
            act();
            t.Stop();
        }

        /// <summary>Every node below root, depth first.</summary>
        protected static IEnumerable<TreeNode> All(TreeNode root)
        {
            foreach (TreeNode n in root.Nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n)) yield return c;
            }
        }

        /// <summary>Selects material stuffId in a material tree.</summary>
        protected static void PickStuff(TreeView t, int stuffId)
        {
            t.SelectedNode = All(t.Nodes[0]).FirstOrDefault(n => (n.Tag as StuffDto)?.ID == stuffId);
        }

        /// <summary>Adds a project as the project page does and opens it; returns its ID.</summary>
        protected int NewProject(string name)
        {
            GlobalVar.projectId = 0;
            dao.insertProject(name, "12", "34", "1", "owner", "address", "arch", "5", "super", "6");
            return GlobalVar.projectId = dao.newProjectID();
        }

        /// <summary>MainForm shown with a new project opened in it.</summary>
        protected MainForm OpenProject()
        {
            MainForm mf = Show(new MainForm());
            dao.insertProject("آزمون", "1", "", "1", "", "", "", "", "", "");
            mf.openProject(dao.newProjectID());
            return mf;
        }

        /// <summary>The open project's element (Septums) of that name.</summary>
        protected elementGroupNodeDto Jedar(string name) => dao.loadJedars(GlobalVar.projectId).Cast<elementGroupNodeDto>().Single(e => e.Name == name);

        /// <summary>Adds an element (Septums) to the open project, or a layer of parent; returns the element's ID (0 for a layer).</summary>
        protected int Element(string name, int group, string area, string madeOf = "", string thickness = "", int parent = 0, int radif = 1,
            bool iso = false, int type = 0, string inAir = "", string outAir = "")
        {
            dao.Septums(GlobalVar.projectId.ToString(), name, group.ToString(), type.ToString(), area, madeOf, thickness, "False", parent.ToString(), iso.ToString(), inAir, outAir, "0", "False", radif, 0, 0);
            return parent != 0 ? 0 : Jedar(name).ID;
        }
    }
}
