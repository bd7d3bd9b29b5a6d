using dataAccessLayer;

namespace facade
{
    public class saveFacade
    {
        /// <summary>
        /// The temp database has to exist before the materials and the city can be copied into it,
        /// so these steps must keep this order.
        /// </summary>
        public void transferProject(int id)
        {
            Dao dao = new Dao();
            dao.TransferToTempDB(id);
            //temp database created

            dao.transportStuff(id);
            //put other stuff in temp DB and if there were no same stuffs create them 

            dao.transportDoorWin(id);
            //put the user window and door types the project uses in temp DB

            dao.transportCity(id);
            //put city in temp DB
        }
        /// <summary>
        /// Removes the temp database that transferProject builds.
        /// </summary>
        public void deleteProjects()
        {
            Dao dao = new Dao();
            dao.deleteTempDB();
        }
    }
}
