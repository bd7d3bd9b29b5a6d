/*
 * Holds one city: an ID, a Name, an integer Temp and four independent flags. Hot, Wet and Cold are
 * separate booleans, so nothing prevents a city from having several of them set, or none. All
 * fields start at their defaults: 0, null or false.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region cityDto

    /// <summary>
    ///To handle city Entity
    /// </summary>
    ///
    public class cityDto
    {
        #region Member Variables

        /// <summary>
        /// ID is an int, while GlobalVar.cityId is a string, so copying a city ID into that shared
        /// field needs ToString, and reading it back needs parsing.
        /// </summary>
        private int _ID;
        private string _Name;
        /// <summary>
        /// Temp is an int, so a fractional value from a float must be cast and loses its fraction.
        /// </summary>
        private int _Temp;
        private bool _IsBig;
        private bool _Hot;
        private bool _Wet;
        private bool _Cold;
        /// <summary>
        /// This field has no leading underscore, unlike the others; the Is_New property reads and
        /// writes it directly.
        /// </summary>
        private bool is_New;

        #endregion

        #region Constructors

        public cityDto() { }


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
        /// Temp
        ///</summary>
        public int Temp
        {
            get { return _Temp; }
            set { _Temp = value; }
        }

        /// <summary>
        /// IsBig
        ///</summary>
        public bool IsBig
        {
            get { return _IsBig; }
            set { _IsBig = value; }
        }

        /// <summary>
        /// Hot
        ///</summary>
        public bool Hot
        {
            get { return _Hot; }
            set { _Hot = value; }
        }

        /// <summary>
        /// Wet
        ///</summary>
        public bool Wet
        {
            get { return _Wet; }
            set { _Wet = value; }
        }

        /// <summary>
        /// Cold
        ///</summary>
        public bool Cold
        {
            get { return _Cold; }
            set { _Cold = value; }
        }

        /// <summary>
        /// Is_New
        ///</summary>
        public bool Is_New
        {
            get { return is_New; }
            set { is_New = value; }
        }
        #endregion

        
    }
    #endregion
}
