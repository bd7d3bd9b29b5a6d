/*
 * Holds one project record: ID, Name, file and registration strings, a city link, several name,
 * number and address strings, usage and sizing values, construction options and a set of boolean
 * switches. Every property is a plain get/set with no validation, so the object can be partly
 * filled and nothing here checks that its fields agree. Many fields have a counterpart in
 * GlobalVar, which also holds the current project in selectedPrj. Several of those counterparts
 * have a different type, so copying between them is not always a plain assignment. A new instance
 * has ints and floats at 0, bools false and strings null.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region projectDto

    /// <summary>
    ///To handle project Entity
    /// </summary>
    ///
    public class projectDto
    {
        #region Member Variables

        private int _ID;
        private string _Name;
        /// <summary>
        /// FileNumber and Sabti are strings, so leading zeros and non-digit characters are kept
        /// exactly as entered.
        /// </summary>
        private string _FileNumber;
        private string _Sabti;
        /// <summary>
        /// City_ID is an int while GlobalVar.cityId is a string, so moving the value needs ToString
        /// one way and parsing the other; parsing non-numeric text fails.
        /// </summary>
        private int _City_ID;
        private string _OwnerName;
        private string _OwnerAdd;
        private string _ArchName;
        private string _ArchNum;
        private string _SuperName;
        private string _SuperNum;
        /// <summary>
        /// UsageGID is a string, while GlobalVar.usageGroup and usageGroupDto.Group are ints; code
        /// comparing them must convert one side first.
        /// </summary>
        private string _UsageGID;
        /// <summary>
        /// UsefullA and UsefulV are strings, while GlobalVar.usefullA and usefullVOl are floats, so
        /// text such as "120.5" must be parsed before it can be stored there.
        /// </summary>
        private string _UsefullA;
        private string _UsefulV;
        /// <summary>
        /// These fields have no access modifier, but C# class members default to private, so they
        /// are as hidden as the underscored ones.
        /// </summary>
        int grNum;
        string enConsType;
        string buildingType;
        string stability;
        /// <summary>
        /// isoWay is a string, the same type as GlobalVar.isoWay, so it copies across directly.
        /// </summary>
        string isoWay;
        /// <summary>
        /// sunIndex is a float while GlobalVar.sunInd is a double; copying this value there widens
        /// without a cast, but copying back needs an explicit cast that can lose precision.
        /// </summary>
        float sunIndex;
        private string _UsageText;
        /// <summary>
        /// InertiaGroup is a string, matching GlobalVar.inertiaGrp, so no conversion is needed
        /// between them.
        /// </summary>
        private string _InertiaGroup;
        /// <summary>
        /// HasVentilation and HasSolarEnergy match the bools GlobalVar.haveVentilation and
        /// haveSunEnergy, despite the different names.
        /// </summary>
        private bool _HasVentilation;
        private bool _HasSolarEnergy;
        /// <summary>
        /// HasDec88 and HasTakJedar start false; their GlobalVar counterparts are named
        /// hasDecrease88 and hasTakJedar.
        /// </summary>
        private bool _HasDec88;
        private bool _HasTakJedar;
        /// <summary>
        /// ZirbanaTotal is a float, the same type as GlobalVar.totalZirbana.
        /// </summary>
        private float _ZirbanaTotal;
        /// <summary>
        /// Dec7 pairs with GlobalVar.hasDec7; like every bool here, it stays false until set.
        /// </summary>
        private bool _Dec7;

        #endregion

        #region Constructors

        public projectDto() { }


        #endregion

        #region Public Properties

        /// <summary>
        /// ID
        ///</summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Name
        ///</summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// FileNumber
        ///</summary>
        public string FileNumber
        {
            get { return _FileNumber; }
            set { _FileNumber = value; }
        }

        /// <summary>
        /// Sabti
        ///</summary>
        public string Sabti
        {
            get { return _Sabti; }
            set { _Sabti = value; }
        }

        /// <summary>
        /// City_ID
        ///</summary>
        public int City_ID
        {
            get { return _City_ID; }
            set { _City_ID = value; }
        }

        /// <summary>
        /// OwnerName
        ///</summary>
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        /// <summary>
        /// OwnerAdd
        ///</summary>
        public string OwnerAdd
        {
            get { return _OwnerAdd; }
            set { _OwnerAdd = value; }
        }

        /// <summary>
        /// ArchName
        ///</summary>
        public string ArchName
        {
            get { return _ArchName; }
            set { _ArchName = value; }
        }

        /// <summary>
        /// ArchNum
        ///</summary>
        public string ArchNum
        {
            get { return _ArchNum; }
            set { _ArchNum = value; }
        }

        /// <summary>
        /// SuperName
        ///</summary>
        public string SuperName
        {
            get { return _SuperName; }
            set { _SuperName = value; }
        }

        /// <summary>
        /// SuperNum
        ///</summary>
        public string SuperNum
        {
            get { return _SuperNum; }
            set { _SuperNum = value; }
        }

        /// <summary>
        /// UsageGID
        ///</summary>
        public string UsageGID
        {
            get { return _UsageGID; }
            set { _UsageGID = value; }
        }

        /// <summary>
        /// UsefullA
        ///</summary>
        public string UsefullA
        {
            get { return _UsefullA; }
            set { _UsefullA = value; }
        }

        /// <summary>
        /// UsefulV
        ///</summary>
        public string UsefulV
        {
            get { return _UsefulV; }
            set { _UsefulV = value; }
        }

        /// <summary>
        /// GrNum
        ///</summary>
        public int GrNum
        {
            get { return grNum; }
            set { grNum = value; }
        }

        /// <summary>
        /// EnConsType
        ///</summary>
        public string EnConsType
        {
            get { return enConsType; }
            set { enConsType = value; }
        }

        /// <summary>
        /// BuildingType
        ///</summary>
        public string BuildingType
        {
            get { return buildingType; }
            set { buildingType = value; }
        }

        /// <summary>
        /// Stability
        ///</summary>
        public string Stability
        {
            get { return stability; }
            set { stability = value; }
        }

        /// <summary>
        /// IsoWay
        ///</summary>
        public string IsoWay
        {
            get { return isoWay; }
            set { isoWay = value; }
        }

        /// <summary>
        /// SunIndex
        ///</summary>
        public float SunIndex
        {
            get { return sunIndex; }
            set { sunIndex = value; }
        }

        /// <summary>
        /// UsageText
        ///</summary>
        public string UsageText
        {
            get { return _UsageText; }
            set { _UsageText = value; }
        }

        /// <summary>
        /// InertiaGroup
        ///</summary>
        public string InertiaGroup
        {
            get { return _InertiaGroup; }
            set { _InertiaGroup = value; }
        }

        /// <summary>
        /// HasVentilation
        ///</summary>
        public bool HasVentilation
        {
            get { return _HasVentilation; }
            set { _HasVentilation = value; }
        }

        /// <summary>
        /// HasSolarEnergy
        ///</summary>
        public bool HasSolarEnergy
        {
            get { return _HasSolarEnergy; }
            set { _HasSolarEnergy = value; }
        }

        /// <summary>
        /// HasDec88
        ///</summary>
        public bool HasDec88
        {
            get { return _HasDec88; }
            set { _HasDec88 = value; }
        }

        /// <summary>
        /// HasTakJedar
        ///</summary>
        public bool HasTakJedar
        {
            get { return _HasTakJedar; }
            set { _HasTakJedar = value; }
        }

        /// <summary>
        /// ZirbanaTotal
        ///</summary>
        public float ZirbanaTotal
        {
            get { return _ZirbanaTotal; }
            set { _ZirbanaTotal = value; }
        }

        /// <summary>
        /// Dec7
        ///</summary>
        public bool Dec7
        {
            get { return _Dec7; }
            set { _Dec7 = value; }
        }
        #endregion

        
    }
    #endregion
}
