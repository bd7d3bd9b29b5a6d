using dataAccessLayer;

namespace facade
{
    public class saveFacade
    {
        /// <summary>
        /// The temp database has to exist before the materials and the city can be copied into it,
        /// so these three steps must keep this order.
        /// </summary>
        public void transferProject(int id)
        {
            Dao dao = new Dao();
            dao.TransferToTempDB(id);
            //temp database created

            dao.transportStuff(id);
            //put other stuff in temp DB and if there were no same stuffs create them 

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
