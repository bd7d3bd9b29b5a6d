/*
 * Adds, updates, checks and deletes stuff records through a fresh Dao per call, and checks number
 * text. add inserts only when fetchStuff returns 0 for the name. Before inserting, it turns empty
 * strings for the optional numeric fields into "0". It returns the refreshed list from
 * fetchNewStuff, or an empty list when the name already exists. deleteStuff likewise returns the
 * list read after the delete.
 */
using System;
using dataAccessLayer;
using System.Collections;

namespace facade
{
    public class addStufFacade
    {
        public ArrayList add(string name, string Ro, string Landa, string R, string Thick, string ThickFrom, string ThickTo, bool iso, bool equal)
        {
            // Stays empty when the name is found, so an empty result is what a duplicate name
            // produces.
            ArrayList aryList = new ArrayList();

            Dao dao = new Dao();

            int find = dao.fetchStuff(name);

            
                if (find == 0)
                {
                    // Only R, Thick, ThickFrom and ThickTo get the "0" default; Ro and Landa go to
                    // insertStuff exactly as given, even when empty.
                    if (R == "")
                        R = "0";
                    if (Thick == "")
                        Thick = "0";
                    if (ThickFrom == "")
                        ThickFrom = "0";
                    if (ThickTo == "")
                        ThickTo = "0";

                    dao.insertStuff(name, Ro, Landa, R, Thick, ThickFrom, ThickTo, iso, equal);

                    aryList = dao.fetchNewStuff();
                }
            return aryList;

        }

        public void stuffUpdate(int ID, String Desc, float Ro, float landa, int ParentId, float R, bool inso, float thick,
                                float minT, float maxT, Boolean insoEq)
        {
         Dao dao = new Dao();
       
         dao.updateStuff(ID, Desc, Ro, landa, ParentId, R, inso, thick, minT, maxT, insoEq);
        
        }
        public ArrayList formLoad()
        {
            Dao dao = new Dao();
            return dao.fetchNewStuff();
        }

        public int checkSeptums(int ID)
        {
            Dao dao = new Dao();

            return dao.checkToDeleteStuff(ID);

        }
       
         public ArrayList deleteStuff(int ID)
        {
            Dao dao = new Dao();
            dao.delStuff(ID);

            ArrayList aryList = formLoad();

            // The list returned is this one, read from the same Dao after delStuff has run.
            aryList = dao.fetchNewStuff();

            return aryList;
       }
         /// <summary>
         /// Returns 0 for a character other than 0-9 and '.', 1 for more than one '.', and 2 otherwise. An empty
         /// string returns 2.
         /// </summary>
         public int checkForNumber(string txt)//bar(txtAddStuffR)
         {
             // Starts at 2 so that a string with no characters skips the loop and returns 2.
             int flag = 2;
             int c = 0;

             for (int i = 0; i < txt.Length; i++)
             {
                 char b = txt[i];

                 if ((b >= '0' && b <= '9') || b == '.')
                 {
                     //valid Input
                     if (b == '.')
                     {
                         c++;
                     }
                 }
                 else
                 {
                     // The scan stops here, so dots after the bad character are not counted, but
                     // dots before it are. The check below can then turn 0 into 1: "..x" returns
                     // 1, while "x.." returns 0.
                     flag = 0;
                     break;
                 }
             }
             // Example: "1.2.3" counts c = 2, so flag becomes 1.
             if (c > 1)
                  flag = 1;
             return flag ;
         }

    }
}
