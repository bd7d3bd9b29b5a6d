/*
 * Holds one window-type row with a name, glassType, Thick, profil, angle and u, each stored as
 * given with no checks. Compared with WindowTypeDto, it has Thick in place of the diameter,
 * curtain-angle and isNew fields, and its name property is lowercase. New instances start with
 * numbers at 0 and strings null.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region newWinTypDto

    /// <summary>
    ///To handle newWinTyp Entity
    /// </summary>
    ///
    public class newWinTypDto
    {
        #region Member Variables

        private int _ID;
        private string _name;
        private int _glassType;
        /// <summary>
        /// Thick is a float, whereas elementGroupNodeDto.Thickness is a string, so moving a
        /// thickness between them needs formatting or parsing.
        /// </summary>
        private float _thick;
        private string _profil;
        /// <summary>
        /// angle is an int, so an angle assigned from a float is cut to its whole part.
        /// </summary>
        private int _angle;
        /// <summary>
        /// u is stored, not calculated from glassType, Thick, profil or angle.
        /// </summary>
        private float _u;

        #endregion

        #region Constructors

        public newWinTypDto() { }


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
        /// name
        ///</summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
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
        /// Thick
        ///</summary>
        public float Thick
        {
            get { return _thick; }
            set { _thick = value; }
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
        #endregion

        
    }
    #endregion
}
