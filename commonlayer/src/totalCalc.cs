/*
 * Collects summary figures for one calculation. Wall, Ceil, FloorAir, FloorG, Window, Door and
 * NotControl each get five floats: USource, UDesign, UASource, UADesign and Area. GlassAreaTotal
 * and RgTotal stand alone. The class does no arithmetic: each setter replaces the stored value, so
 * adding up element values is left to the caller, who reads the property, adds to it and writes it
 * back. Nothing here ties a UA value to U times Area; each number holds what was last assigned. A
 * new instance has every value at 0, so an unfilled part reads as zero.
 */
namespace commonlayer
{
    public class totalCalc
    {
        /// <summary>
        /// Source and design values are kept side by side for each part and are never compared
        /// here.
        /// </summary>
        float uSourceTotalWall;

        public float USourceTotalWall
        {
            get { return uSourceTotalWall; }
            set { uSourceTotalWall = value; }
        }
        float uDesignTotalWall;

        public float UDesignTotalWall
        {
            get { return uDesignTotalWall; }
            set { uDesignTotalWall = value; }
        }
        /// <summary>
        /// The UA fields are stored apart from the U and Area fields; changing AreaTotalWall does
        /// not update UASourceTotalWall or UADesignTotalWall.
        /// </summary>
        float uASourceTotalWall;

        public float UASourceTotalWall
        {
            get { return uASourceTotalWall; }
            set { uASourceTotalWall = value; }
        }
        float uADesignTotalWall;

        public float UADesignTotalWall
        {
            get { return uADesignTotalWall; }
            set { uADesignTotalWall = value; }
        }
        /// <summary>
        /// To accumulate, write AreaTotalWall = AreaTotalWall + x. Starting from 0, walls of 4.0
        /// and 6.5 leave 10.5, while assigning each x directly would keep only 6.5.
        /// </summary>
        float areaTotalWall;

        public float AreaTotalWall
        {
            get { return areaTotalWall; }
            set { areaTotalWall = value; }
        }
        /// <summary>
        /// The ceiling group repeats the wall layout: five independent floats, all starting at 0.
        /// </summary>
        float uSourceTotalCeil;

        public float USourceTotalCeil
        {
            get { return uSourceTotalCeil; }
            set { uSourceTotalCeil = value; }
        }
        float uDesignTotalCeil;

        public float UDesignTotalCeil
        {
            get { return uDesignTotalCeil; }
            set { uDesignTotalCeil = value; }
        }
        float uASourceTotalCeil;

        public float UASourceTotalCeil
        {
            get { return uASourceTotalCeil; }
            set { uASourceTotalCeil = value; }
        }
        float uADesignTotalCeil;

        public float UADesignTotalCeil
        {
            get { return uADesignTotalCeil; }
            set { uADesignTotalCeil = value; }
        }
        float areaTotalCeil;

        public float AreaTotalCeil
        {
            get { return areaTotalCeil; }
            set { areaTotalCeil = value; }
        }
        /// <summary>
        /// FloorAir and FloorG are separate groups with five values each; a value added to one is
        /// not reflected in the other.
        /// </summary>
        float uSourceTotalFloorAir;

        public float USourceTotalFloorAir
        {
            get { return uSourceTotalFloorAir; }
            set { uSourceTotalFloorAir = value; }
        }
        float uDesignTotalFloorAir;

        public float UDesignTotalFloorAir
        {
            get { return uDesignTotalFloorAir; }
            set { uDesignTotalFloorAir = value; }
        }
        float uASourceTotalFloorAir;

        public float UASourceTotalFloorAir
        {
            get { return uASourceTotalFloorAir; }
            set { uASourceTotalFloorAir = value; }
        }
        float uADesignTotalFloorAir;

        public float UADesignTotalFloorAir
        {
            get { return uADesignTotalFloorAir; }
            set { uADesignTotalFloorAir = value; }
        }
        float areaTotalFloorAir;

        public float AreaTotalFloorAir
        {
            get { return areaTotalFloorAir; }
            set { areaTotalFloorAir = value; }
        }
        /// <summary>
        /// The FloorG values start at 0, so a project with nothing in this group still reads zeros
        /// here.
        /// </summary>
        float uSourceTotalFloorG;

        public float USourceTotalFloorG
        {
            get { return uSourceTotalFloorG; }
            set { uSourceTotalFloorG = value; }
        }
        float uDesignTotalFloorG;

        public float UDesignTotalFloorG
        {
            get { return uDesignTotalFloorG; }
            set { uDesignTotalFloorG = value; }
        }
        float uASourceTotalFloorG;

        public float UASourceTotalFloorG
        {
            get { return uASourceTotalFloorG; }
            set { uASourceTotalFloorG = value; }
        }
        float uADesignTotalFloorG;

        public float UADesignTotalFloorG
        {
            get { return uADesignTotalFloorG; }
            set { uADesignTotalFloorG = value; }
        }
        float areaTotalFloorG;

        public float AreaTotalFloorG
        {
            get { return areaTotalFloorG; }
            set { areaTotalFloorG = value; }
        }
        /// <summary>
        /// The window group holds its own Area; GlassAreaTotal below is stored separately, so the
        /// two can differ.
        /// </summary>
        float uSourceTotalWindow;

        public float USourceTotalWindow
        {
            get { return uSourceTotalWindow; }
            set { uSourceTotalWindow = value; }
        }
        float uDesignTotalWindow;

        public float UDesignTotalWindow
        {
            get { return uDesignTotalWindow; }
            set { uDesignTotalWindow = value; }
        }
        float uASourceTotalWindow;

        public float UASourceTotalWindow
        {
            get { return uASourceTotalWindow; }
            set { uASourceTotalWindow = value; }
        }
        float uADesignTotalWindow;

        public float UADesignTotalWindow
        {
            get { return uADesignTotalWindow; }
            set { uADesignTotalWindow = value; }
        }
        float areaTotalWindow;

        public float AreaTotalWindow
        {
            get { return areaTotalWindow; }
            set { areaTotalWindow = value; }
        }
        /// <summary>
        /// The door group follows the same five-value layout, with no link to the window values.
        /// </summary>
        float uSourceTotalDoor;

        public float USourceTotalDoor
        {
            get { return uSourceTotalDoor; }
            set { uSourceTotalDoor = value; }
        }
        float uDesignTotalDoor;

        public float UDesignTotalDoor
        {
            get { return uDesignTotalDoor; }
            set { uDesignTotalDoor = value; }
        }
        float uASourceTotalDoor;

        public float UASourceTotalDoor
        {
            get { return uASourceTotalDoor; }
            set { uASourceTotalDoor = value; }
        }
        float uADesignTotalDoor;

        public float UADesignTotalDoor
        {
            get { return uADesignTotalDoor; }
            set { uADesignTotalDoor = value; }
        }
        float areaTotalDoor;

        public float AreaTotalDoor
        {
            get { return areaTotalDoor; }
            set { areaTotalDoor = value; }
        }
        /// <summary>
        /// GlassAreaTotal is set on its own and is not derived from AreaTotalWindow or any other
        /// area.
        /// </summary>
        float glassAreaTotal;

        public float GlassAreaTotal
        {
            get { return glassAreaTotal; }
            set { glassAreaTotal = value; }
        }






        /// <summary>
        /// The NotControl group declares its fields in a different order from the other groups, and
        /// its design UA property is named UADesignTotallNotControl, so callers must use that exact
        /// name.
        /// </summary>
        float areaTotalNotControl;

        public float AreaTotalNotControl
        {
            get { return areaTotalNotControl; }
            set { areaTotalNotControl = value; }
        }

        float uADesignTotalNotControl;

        public float UADesignTotallNotControl
        {
            get { return uADesignTotalNotControl; }
            set { uADesignTotalNotControl = value; }
        }

        /// <summary>
        /// As with every other part, UASourceTotalNotControl is not recomputed when
        /// AreaTotalNotControl changes.
        /// </summary>
        float uASourceTotalNotControl;

        public float UASourceTotalNotControl
        {
            get { return uASourceTotalNotControl; }
            set { uASourceTotalNotControl = value; }
        }

        float uDesignTotalNotControl;

        public float UDesignTotalNotControl
        {
            get { return uDesignTotalNotControl; }
            set { uDesignTotalNotControl = value; }
        }

        float uSourceTotalNotControl;

        public float USourceTotalNotControl
        {
            get { return uSourceTotalNotControl; }
            set { uSourceTotalNotControl = value; }
        }
        /// <summary>
        /// RgTotal stands alone with no per-part breakdown and starts at 0.
        /// </summary>
        float rgTotal;

        public float RgTotal
        {
            get { return rgTotal; }
            set { rgTotal = value; }
        }


    }
}
