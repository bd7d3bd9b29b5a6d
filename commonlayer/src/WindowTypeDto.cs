/*
 * Holds one window type: a Name, a text Diameter alongside a float DiameterAv, two curtain-angle
 * floats, the construction values glassType, profil, angle and u, and an isNew flag. Every
 * property is a direct get/set over its field, so nothing is derived; DiameterAv is not computed
 * from Diameter. The glassType, profil, angle and u fields have the same types as those on
 * newWinTypDto, so values copy between the two by plain assignment. A new instance has numbers at
 * 0, strings null and isNew false.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region WindowTypeDto

    /// <summary>
    ///To handle WindowType Entity
    /// </summary>
    ///
    public class WindowTypeDto
    {
        #region Member Variables

        private int _ID;
        private string _Name;
        /// <summary>
        /// Diameter is text while DiameterAv is a float; changing one leaves the other as it was.
        /// </summary>
        private string _Diameter;
        private float _DiameterAv;
        /// <summary>
        /// AngleCurtain and AngleCurtainLess are two independent floats; nothing here selects one
        /// of them.
        /// </summary>
        private float _AngleCurtain;
        private float _AngleCurtainLess;
        private int _glassType;
        private string _profil;
        /// <summary>
        /// angle is an int, while windowsLifhtPathDto.Angle is a float; assigning that float here
        /// needs an explicit cast, which drops the fraction, so 22.7 becomes 22.
        /// </summary>
        private int _angle;
        /// <summary>
        /// u is stored as assigned and is not recomputed when glassType, profil or angle change.
        /// </summary>
        private float _u;
        private bool _isNew;

        #endregion

        #region Constructors

        public WindowTypeDto() { }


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
        /// Diameter
        ///</summary>
        public string Diameter
        {
            get { return _Diameter; }
            set { _Diameter = value; }
        }

        /// <summary>
        /// DiameterAv
        ///</summary>
        public float DiameterAv
        {
            get { return _DiameterAv; }
            set { _DiameterAv = value; }
        }

        /// <summary>
        /// AngleCurtain
        ///</summary>
        public float AngleCurtain
        {
            get { return _AngleCurtain; }
            set { _AngleCurtain = value; }
        }

        /// <summary>
        /// AngleCurtainLess
        ///</summary>
        public float AngleCurtainLess
        {
            get { return _AngleCurtainLess; }
            set { _AngleCurtainLess = value; }
        }

        /// <summary>
        /// glassType
        ///</summary>
        public int glassType
        {
            get { return _glassType; }
            set { _glassType = value; }
        }

        /// <summary>
        /// profil
        ///</summary>
        public string profil
        {
            get { return _profil; }
            set { _profil = value; }
        }

        /// <summary>
        /// angle
        ///</summary>
        public int angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        /// <summary>
        /// u
        ///</summary>
        public float u
        {
            get { return _u; }
            set { _u = value; }
        }

        /// <summary>
        /// isNew
        ///</summary>
        public bool isNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }
        #endregion

       
    }
    #endregion
}
