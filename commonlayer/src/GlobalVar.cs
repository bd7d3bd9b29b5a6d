/*
 * Keeps process-wide state in public static fields that any class can read or overwrite, so a
 * value set in one place is seen everywhere without being passed along. Nothing here clears or
 * reloads these fields; each keeps its value until some code assigns a new one.
 */
using System.Collections.Generic;
using System.Collections;

namespace commonlayer
{
    /// <summary>
    /// The class is not static, but every member is, so creating an instance gives no separate copy
    /// of anything.
    /// </summary>
    public class GlobalVar
    {

        /// <summary>
        /// Seven slots are allocated and all start null; each jedarCoeffDto must be created and
        /// stored before its Name or Coeff is read. Valid indexes are 0 to 6.
        /// </summary>
        public static jedarCoeffDto[] ajedar = new jedarCoeffDto[7];

        /// <summary>
        /// These ArrayLists are created once, when the type is initialized, and hold untyped
        /// objects, so readers must cast each element back.
        /// </summary>
        public static ArrayList elementTreeList = new ArrayList();
        public static ArrayList stuffTreeList = new ArrayList();

        public static bool chk = false;
        /// <summary>
        /// Keys and values are untyped objects, so lookups must use the same key type that was used
        /// when storing.
        /// </summary>
        public static System.Collections.Hashtable tajviziarr = new Hashtable();
        public static System.Windows.Forms.ListView List;
        public static string usageField;
        public static int projectId;
        /// <summary>
        /// cityId is a string while cityDto.ID and projectDto.City_ID are ints, so moving a city ID
        /// here needs a conversion.
        /// </summary>
        public static string cityId;

        public static int usageGroup;

        public static bool isElecterical;
      
        public static bool isVilla;

        public static bool isContinuous;

        public static string innerAir;
        public static string outerAir;
      
        public static string isoWay;

        public static string projectName;

        public static int pageNum = 0;
        public static ArrayList stuffarr = new ArrayList();

        public static projectDto selectedPrj;

        public static elementGroupNodeDto elementToShow;
        public static bool haveVentilation;

        public static bool haveSunEnergy;

        /// <summary>
        /// usefullA is a float, while projectDto.UsefullA is a string that must be parsed before it
        /// is stored here.
        /// </summary>
        public static float usefullA;

       public static int groupNumber;

        public static bool hasDecrease88;
        public static bool hasTakJedar;
        public static bool canUseTakJedare;

        public static bool decArea;
        public static System.Windows.Forms.TreeNode elementNode;
        public static float totalZirbana;

        public static object formPointer = null;

        /// <summary>
        /// sunInd is a double; a float projectDto.SunIndex widens into it without a cast.
        /// </summary>
        public static double sunInd;

        public static float usefullVOl;

        public static bool hasDec7;
        public static bool jedarColor;
        public static string inertiaGrp;
        public static bool inertiaEnabled;

        /// <summary>
        /// dbPath starts as an empty string rather than null.
        /// </summary>
        public static string dbPath="";
    }
}
