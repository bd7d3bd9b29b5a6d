/*
 * Holds one coefficient row: an ID, an integer jedarInd, a Weight label and three float
 * coefficients, Group1 to Group3. The class does not choose among the three group values or check
 * jedarInd against any range; whatever code reads a row must pick the property it needs. New
 * instances start with every number at 0 and Weight null.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region TajviziCoeffDto

    /// <summary>
    ///To handle TajviziCoeff Entity
    /// </summary>
    ///
    public class TajviziCoeffDto
    {
        #region Member Variables

        private int _ID;
        /// <summary>
        /// If a caller uses jedarInd to index a seven-slot array such as GlobalVar.ajedar, only 0
        /// to 6 are valid; nothing here limits it.
        /// </summary>
        private int _jedarInd;
        /// <summary>
        /// Weight is a string, not a number, so comparisons on it are textual.
        /// </summary>
        private string _Weight;
        /// <summary>
        /// The three group coefficients are stored independently; setting one leaves the others
        /// unchanged.
        /// </summary>
        private float _Group1;
        private float _Group2;
        private float _Group3;

        #endregion

        #region Constructors

        public TajviziCoeffDto() { }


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
        /// JedarInd
        ///</summary>
        public int JedarInd
        {
            get { return _jedarInd; }
            set { _jedarInd = value; }
        }

        /// <summary>
        /// Weight
        ///</summary>
        public string Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        /// <summary>
        /// Group1
        ///</summary>
        public float Group1
        {
            get { return _Group1; }
            set { _Group1 = value; }
        }

        /// <summary>
        /// Group2
        ///</summary>
        public float Group2
        {
            get { return _Group2; }
            set { _Group2 = value; }
        }

        /// <summary>
        /// Group3
        ///</summary>
        public float Group3
        {
            get { return _Group3; }
            set { _Group3 = value; }
        }
        #endregion

       
    }
    #endregion
}
