/*
 * Carries one option as a Param/Val pair of strings plus an ID, with no conversion or checks. Both
 * strings start null, and Val stays text, so a numeric or boolean option must be parsed by
 * whatever code reads it.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region OptionsDto

    /// <summary>
    ///To handle Options Entity
    /// </summary>
    ///
    public class OptionsDto
    {
        #region Member Variables

        private int _ID;
        /// <summary>
        /// Nothing here keeps Param unique; two instances may hold the same name with different
        /// values.
        /// </summary>
        private string _Param;
        private string _Val;

        #endregion

        #region Constructors

        public OptionsDto() { }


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
        /// Param
        ///</summary>
        public string Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// Val
        ///</summary>
        public string Val
        {
            get { return _Val; }
            set { _Val = value; }
        }
        #endregion

        
    }
    #endregion
}
