/*
 * Holds one door record as plain fields behind get/set properties, with no validation, calculation
 * or storage logic of its own. The empty constructor leaves every field at its language default: 0
 * for the int and float values, false for isNew and null for both strings, so callers fill the
 * object property by property after creating it. Its u and isNew pair has the same names and types
 * as the pair on WindowTypeDto.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region DoorDto

    /// <summary>
    ///To handle Door Entity
    /// </summary>
    ///
    public class DoorDto
    {
        #region Member Variables

        /// <summary>
        /// ID stays 0 until assigned, so a freshly built instance looks the same as one whose
        /// stored ID really is 0.
        /// </summary>
        private int _ID;
        private string _Desc;
        private float _UDout;
        /// <summary>
        /// UDout and UDnotControl are separate floats; setting one never changes the other.
        /// </summary>
        private float _UDnotControl;
        /// <summary>
        /// DoorTyp is a plain int; nothing here checks it against any list of known values.
        /// </summary>
        private int _DoorTyp;
        /// <summary>
        /// material is free text and keeps whatever string is assigned, including null.
        /// </summary>
        private string _material;
        private int _glassTyp;
        private int _around;
        /// <summary>
        /// u is stored as given; it is not computed from DoorTyp, material, glassTyp or around.
        /// </summary>
        private float _u;
        /// <summary>
        /// isNew is false on a new instance, so a caller that wants the flag set must assign it.
        /// </summary>
        private bool _isNew;

        #endregion

        #region Constructors

        public DoorDto() { }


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
        /// Desc
        ///</summary>
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        /// <summary>
        /// UDout
        ///</summary>
        public float UDout
        {
            get { return _UDout; }
            set { _UDout = value; }
        }

        /// <summary>
        /// UDnotControl
        ///</summary>
        public float UDnotControl
        {
            get { return _UDnotControl; }
            set { _UDnotControl = value; }
        }

        /// <summary>
        /// DoorTyp
        ///</summary>
        public int DoorTyp
        {
            get { return _DoorTyp; }
            set { _DoorTyp = value; }
        }

        /// <summary>
        /// material
        ///</summary>
        public string material
        {
            get { return _material; }
            set { _material = value; }
        }

        /// <summary>
        /// glassTyp
        ///</summary>
        public int glassTyp
        {
            get { return _glassTyp; }
            set { _glassTyp = value; }
        }

        /// <summary>
        /// around
        ///</summary>
        public int around
        {
            get { return _around; }
            set { _around = value; }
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
