/*
 * Holds one sigma row keyed by Direction and Stability strings, with three floats named Under15,
 * UpperEqual15Till25 and UpperEqual25. The class only stores the three numbers; it does not take
 * an input value and pick one of them, so any such choice happens in the code that reads the row.
 * All three start at 0, and both strings start null.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region sigmaDto

    /// <summary>
    ///To handle sigma Entity
    /// </summary>
    ///
    public class sigmaDto
    {
        #region Member Variables

        private int _ID;
        private string _Direction;
        /// <summary>
        /// Stability is a string, the same type as projectDto.Stability, so the two can be compared
        /// directly as text.
        /// </summary>
        private string _Stability;
        /// <summary>
        /// The three floats are independent; setting one leaves the others unchanged.
        /// </summary>
        private float _Under15;
        private float _UpperEqual15Till25;
        private float _upperEqual25;

        #endregion

        #region Constructors

        public sigmaDto() { }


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
        /// Direction
        ///</summary>
        public string Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        /// <summary>
        /// Stability
        ///</summary>
        public string Stability
        {
            get { return _Stability; }
            set { _Stability = value; }
        }

        /// <summary>
        /// Under15
        ///</summary>
        public float Under15
        {
            get { return _Under15; }
            set { _Under15 = value; }
        }

        /// <summary>
        /// UpperEqual15Till25
        ///</summary>
        public float UpperEqual15Till25
        {
            get { return _UpperEqual15Till25; }
            set { _UpperEqual15Till25 = value; }
        }

        /// <summary>
        /// UpperEqual25
        ///</summary>
        public float UpperEqual25
        {
            get { return _upperEqual25; }
            set { _upperEqual25 = value; }
        }
        #endregion

        
    }
    #endregion
}
