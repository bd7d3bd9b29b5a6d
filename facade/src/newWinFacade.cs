/*
 * Manages window types and door types: inserting them, fetching one by id, deleting, checking
 * whether a name exists, and listing them. Each method opens its own Dao and passes its arguments
 * through unchanged.
 */
using commonlayer;
using dataAccessLayer;
using System.Collections;

namespace facade
{
    public class newWinFacade
    {
        /// <summary>
        /// flag is passed straight to addNewWindowType; this class does not read it.
        /// </summary>
        public void insertNewWin(commonlayer.newWinTypDto aWin, bool flag)
        {
            Dao dao = new Dao();
            dao.addNewWindowType(aWin, flag);
        }
        public newWinTypDto fetchNewWin(int id)
        {
            Dao dao = new Dao();
            return dao.fetchNewWin(id);
        }

        public void delNewWin(int id)
        {
            Dao dao = new Dao();
            dao.deleteNewWin(id);
        }

        /// <summary>
        /// Gives Dao's answer for the exact name; the name is passed on unchanged.
        /// </summary>
        public bool checkWindowForExist(string name)
        {
            Dao dao = new Dao();
            return dao.isWindowExists(name);
        }

        public ArrayList fetchNewWin()
        {
            Dao dao = new Dao();
            return dao.loadWindowType();
        }

        public ArrayList loadDoortyp()
        {
            Dao dao = new Dao();
            return dao.loadDoorType();
        }

        public void insertNewDoor(commonlayer.DoorDto aDoor, bool flag)
        {
            Dao dao = new Dao();
            dao.addNewDoorType(aDoor, flag);
        }

        public DoorDto fetchNewDoor(int id)
        {
            Dao dao = new Dao();
            return dao.fetchNewDoor(id);
        }

        public void delNewDoor(int id)
        {
            Dao dao = new Dao();
            dao.deleteNewDoor(id);
        }

        public bool checkDoorForExist(string name)
        {
            Dao dao = new Dao();
            return dao.isDoorExists(name);
        }

        /// <summary>
        /// Passes a name rather than an id to checkToDeleteStuff and returns its int result
        /// unchanged.
        /// </summary>
        public int isExistwindoor(string winDoorName)
        {
            Dao dao = new Dao();
            return dao.checkToDeleteStuff(winDoorName);
        }
    }
}
