/*
 * Lists all projects and deletes a project by id, each through a fresh Dao.
 */
using dataAccessLayer;
using System.Collections;

namespace facade
{
    public class startFacade
    {
        public ArrayList projectArray()
        {
            Dao dao = new Dao();
            return dao.loadAllProjects();
        }

        public void delPrjLst(int prjID)
        {
            Dao dao = new Dao();
            dao.deleteProject(prjID);
        }
    }
}
