/*
 * Converts a Graphics object's horizontal or vertical DPI into dots per millimetre, rounded to 2
 * places.
 */
using System;
using System.Drawing;

namespace facade
{
    public class viewLayerFacade
    {
        public double XdotinMM(Graphics g)
        {
            // Example: at 96 DPI, 96 / 2.54 ≈ 37.795 dots per cm, and dividing by 10 gives 3.78
            // per mm.
            double XdotinCm = g.DpiX / 2.54;
            return Math.Round(XdotinCm / 10, 2);
        }
        public double YdotinMM(Graphics g)
        {
            double YdotinCm = g.DpiY / 2.54;
            return Math.Round(YdotinCm / 10, 2);
        }
    }
}
