/*
 * Supplies the city list for a combo box from Dao.fillCityCombo.
 */
using dataAccessLayer;
using commonlayer;
using System.Collections;



namespace facade
{
    public class totalInfoFacade
    {
        public ArrayList cityArr()
        {
            Dao dao = new Dao();

            return dao.fillCityCombo();
        }
    }
}
