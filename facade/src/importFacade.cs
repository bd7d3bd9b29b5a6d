/*
 * Brings projects from an external database file at a given path into the application's own
 * database. checkForExistDB checks the file, projectArray lists the projects in it, and
 * transferProjects copies one of them. The copy runs in a fixed order: first the project row, then
 * its new id, and then the child rows that are attached to that id.
 */
using dataAccessLayer;
using System.Collections;
using commonlayer;

namespace facade
{
    public class importFacade
    {
        public int checkForExistDB(string path)
        {
            Dao dao = new Dao();

            //create a connection to the user DB and check if the table were there to make sure it is a
            // legal file or not 
            return dao.makeConnectionAndCheck(path);
        }

        public ArrayList projectArray(string path)
        {
            Dao dao = new Dao();
            return dao.loadAllProjects(path);
        }

        public void transferProjects(string path, int id)
        {
            Dao dao = new Dao();
            dao.transferProjects(path, id);
            // Read right after the project row is copied. Every transfer below attaches its rows
            // to this id, so this line must stay after transferProjects.
            int newPrjID = dao.newProjectID();

            ArrayList mainWallArr = dao.loadMainWalls(id, path);

            for (int i = 0; i < mainWallArr.Count; i++)
            {
                elementGroupNodeDto node = (elementGroupNodeDto)mainWallArr[i];

                // SeptumGroup values 3 and 4 go through transferDoorWin; every other group goes
                // through transferToMainSeptums.
                if (node.SeptumGroup != 3 && node.SeptumGroup != 4)
                    dao.transferToMainSeptums(node.ID, path, newPrjID);
                else
                    dao.transferDoorWin(node.ID, path, newPrjID);
            }
            // The project's windows are copied in a single call after the loop.
            dao.TransferWindows(id, path, newPrjID);

            // These rows are read by the source project id and path, and each one is copied under
            // the new project id.
            ArrayList arr = dao.loadJedarsInertia(id, path);

            for (int i = 0; i < arr.Count; i++)
            {
                elementGroupNodeDto node = (elementGroupNodeDto)arr[i];
                dao.transferToInertia(node.ID, path, newPrjID);
            }

        }
        public ArrayList projectNames()
        {
            Dao dao = new Dao();
            return dao.loadProjectNames();
        }

        /// <summary>
        /// Takes no path, so it reads the application's own database rather than an external file.
        /// </summary>
        public ArrayList loadprojects()
        {
            Dao dao = new Dao();
            return dao.loadAllProjects();
        }
    }
}
