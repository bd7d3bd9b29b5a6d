/*
 * Handles adding, updating, checking and deleting cities, and each method opens a fresh Dao and
 * forwards the call to it. add first asks fetchCity about the name and inserts only when it gets
 * 0; any other result sets isExists and shows an error dialog instead. add, formLoad and delCity
 * all return fetchNewCities, so the caller can refill its list after each change. checkCity gives
 * the status that decides whether delCity should be called.
 */
using System;
using dataAccessLayer;
using System.Collections;
using System.Windows.Forms;


namespace facade
{
    public class addCityFacade
    {
        /// <summary>
        /// Set to true on the first rejected duplicate and never set back in this class, so a
        /// reused instance keeps reporting true.
        /// </summary>
        public bool isExists = false;

        public ArrayList add(string cityName, int tempR, bool isCaptal, bool isSmall, bool is_garma, bool is_Sarma, bool is_Wet)
        {
            Dao dao = new Dao();
            int find = dao.fetchCity(cityName);

            // Only a zero result leads to an insert; any other value is treated as a name already
            // in use.
            if (find == 0)
            {
                dao.insertCity(cityName, tempR, isCaptal, isSmall, is_garma, is_Sarma, is_Wet);
            }
            else
            {
                isExists = true;
                MessageBox.Show(".شهر تعریف شده تکراری است", "!خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // Read after either branch, so the caller gets a current list whether or not the
            // insert happened.
            return dao.fetchNewCities();
        }

        public ArrayList formLoad()
        {
            Dao dao = new Dao();
            return dao.fetchNewCities();
        }
        public void updateCity(int id, String name, int tempR, Boolean big, Boolean sarma, Boolean garma, Boolean wet)
        {
            Dao dao = new Dao();
            // The Dao call takes garma before sarma, the reverse of this method's parameter order,
            // so each flag is passed by name to its own slot.
            dao.updateCity(id, name, tempR, big, garma, sarma, wet);
        }

        /// <summary>
        /// This asks Dao.checkToDeleteCity for a status before the real delete. Its result decides whether
        /// delCity should be called.
        /// </summary>
        public int checkCity(int ID)
        {
            Dao dao = new Dao();
            return dao.checkToDeleteCity(ID);
        }
        public ArrayList delCity(int ID)
        {
            Dao dao = new Dao();
            dao.delCity(ID);

            return dao.fetchNewCities();
        }
    }
}
