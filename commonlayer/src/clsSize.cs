/*
 * Holds a pair of integers, TxtHight and TxtWidth, that start at 0 and are stored without range
 * checks.
 */
namespace commonlayer
{
    public class clsSize
    {
        int txtHight;

        public int TxtHight
        {
            get { return txtHight; }
            set { txtHight = value; }
        }

        int txtWidth;

        public int TxtWidth
        {
            get { return txtWidth; }
            set { txtWidth = value; }
        }

    }
}
