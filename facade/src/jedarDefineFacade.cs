/*
 * Supports layer definition for an element. fillGrid reads the element's layers through getlayers,
 * looks up each layer's stuff, and builds one grid row per layer that has stuff. Each row carries
 * R from Calculation.getR and a scaled thickness. The other methods read RO and Landa from a
 * stuff, check number text, and fetch a stuff by id.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using dataAccessLayer;
using commonlayer;
using calculation;



namespace facade
{
    public class jedarDefineFacade
    {
        public ArrayList stuffTreeMouseClick(StuffDto stuff )
        {
            ArrayList al = new ArrayList();

            // Gives two items in the order RO, Landa, or an empty list when stuff is null.
            if (stuff != null)
            {
                al.Add(stuff.RO);
                al.Add(stuff.Landa);
            }
            return al;
        }
        

        /// <summary>
        /// Returns 0 if any character is not a digit 0-9 or '.', 1 if there is more than one '.', and 2
        /// otherwise. An empty string returns 2, a sign or comma returns 0, and null throws.
        /// </summary>
        public int checkForNumber(string txt)//bar(txtAddStuffR)
            {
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
                    // Dots counted before this point still count, so "..a" ends up returning 1
                    // through the check below.
                    flag = 0;
                    break;
                }
            }
            if (c > 1)
                flag = 1;
            return flag;
        }

        public ArrayList fillGrid(elementGroupNodeDto anElement)
        {
            ArrayList rtn = new ArrayList();

            if (anElement != null)
            {
                Dao  dao = new Dao();
                ArrayList al = dao.getlayers(anElement.ID, false);
                Calculation calc = new Calculation();

                // A layer whose stuff is missing is skipped, but i still advances. The row number
                // i + 1 can therefore jump, for example 1, then 3.
                for (int i = 0; i < al.Count; i++)
                {
                    elementGroupNodeDto lay = (elementGroupNodeDto)al[i];
                    StuffDto aStuff = dao.getStuff(lay.MadeOf);

                    if (aStuff != null)//baraye zamani ke chand mavade ezafe shode baad mavade nabashe
                    {
                        // getR receives the thickness as a float and the stuff id as a string, and
                        // its result is rounded to 3 places.
                        double R = Math.Round(calc.getR((Convert.ToSingle(lay.Thickness)), aStuff.ID.ToString()), 3);
                        // Example: a Thickness of 125 gives 125 / 1000 = 0.125, which rounding to
                        // 5 places leaves unchanged.
                        double thickness = Math.Round((Convert.ToSingle(lay.Thickness) / 1000), 5);

                        // Column order is id, row number, name, Landa, RO, thickness, R, PicNum.
                        // Landa comes before RO here, the reverse of stuffTreeMouseClick.
                        object[] o = {
                    lay.ID,
                     i + 1,//rees shomare
                     lay.Name,
                     aStuff.Landa,
                     aStuff.RO,
                     thickness,
                     R,
                     aStuff.PicNum
                     };
                        
                        rtn.Add(o);
                    }
                }
            }
           return rtn;
        }

        public StuffDto fetchStuff(int id)
        {
            Dao dao = new Dao();

            // getStuff takes the id as a string.
            return (dao.getStuff(id.ToString()));
        }

       
    }
}
