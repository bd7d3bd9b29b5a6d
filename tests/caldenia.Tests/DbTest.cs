using System.IO;
using System.Windows.Forms;
using commonlayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace caldenia.Tests
{
    /// <summary>
    /// Base of every test: puts a clean copy of mabnaM19.mdb and TempDB.mdb in place and clears the
    /// open-project state, so each test starts from the seed.
    /// </summary>
    public abstract class DbTest
    {
        protected static readonly string Dir = Application.StartupPath;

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
    }
}
