/*
 * Carries one light-glass row: an integer ID, a float Si and a Name string, each stored and
 * returned unchanged. A new instance has ID and Si at 0 and Name null until the caller sets them.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region LightGlassDto

    /// <summary>
    ///To handle LightGlass Entity
    /// </summary>
    ///
    public class LightGlassDto
    {
        #region Member Variables

        private int _ID;
        /// <summary>
        /// Si is a plain float with no range check, so negative or zero values are kept as
        /// assigned.
        /// </summary>
        private float _Si;
        private string _Name;

        #endregion

        #region Constructors

        public LightGlassDto() { }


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
        /// Si
        ///</summary>
        public float Si
        {
            get { return _Si; }
            set { _Si = value; }
        }

        /// <summary>
        /// Name
        ///</summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        #endregion

        
    }
    #endregion
}
