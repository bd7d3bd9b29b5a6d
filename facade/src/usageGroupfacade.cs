/*
 * Checks text typed into txtUsefulA and loads the usage type tree through Dao. The two checks work
 * differently: one looks only at the last character, while the other scans the whole string and
 * counts dots.
 */
using dataAccessLayer;
using commonlayer;
using System.Collections;

namespace facade
{
    public class usageGroupfacade
    {
        public int txtUsefulATextChange(string txtUsefulA)
        {
            int i = 0;
            // Only the last character is tested: "12a" gives 1, "a12" gives 0, "3." gives 1, and
            // "" gives 2. char.IsDigit also accepts Unicode decimal digits beyond 0-9, which
            // checkForNumber rejects.
            if (txtUsefulA.Length != 0 && !char.IsDigit(txtUsefulA, txtUsefulA.Length - 1))
            {
                i = 1;
            }
            else if (txtUsefulA.Length == 0)
            {
                i = 2;//flag=2
            }
            return i;
        }
        /// <summary>
        /// Returns 0 if a character is not a digit 0-9 or '.', 1 if there is more than one '.', and 2
        /// otherwise. "" returns 2.
        /// </summary>
        public int checkForNumber(string txtUsefulA)//bar(txtUsefulA)
        {
            int flag = 2;
            int c = 0;

            for (int i = 0; i < txtUsefulA.Length; i++)
            {
                char b = txtUsefulA[i];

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
                    // Dots seen before this point still count, so "..a" ends up returning 1
                    // through the check below.
                    flag = 0;
                    break;
                }
            }
            // Example: "1.5" counts one dot and keeps 2, while "1.5.0" counts two dots and returns
            // 1.
            if (c > 1)
                flag = 1;
            return flag;
        }
        public ArrayList getArray()
        {
            Dao dao = new Dao();

            return dao.fillUsageTypeTree();
                 
        }
    }
}
