/*
 * Holds one resistant-air row: an ID, a Text label, a Direction string and four floats split
 * between inner and outer layer and between the Out and NotControl cases. The properties pass
 * values straight through, so the four floats are independent and none is derived from another.
 * Until they are set, the floats are 0 and the strings null.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region ResistentAirDto

    /// <summary>
    ///To handle ResistentAir Entity
    /// </summary>
    ///
    public class ResistentAirDto
    {
        #region Member Variables

        private int _ID;
        private string _Text;
        /// <summary>
        /// Direction is free text; no set of allowed values is enforced here.
        /// </summary>
        private string _Direction;
        /// <summary>
        /// InnerLayerOut and OuterLayerOut are one pair and InnerNotControl and OuterNotControl
        /// another; this class never chooses between the pairs.
        /// </summary>
        private float _InnerLayerOut;
        private float _OuterLayerOut;
        /// <summary>
        /// The NotControl values start at 0 like the Out values, so a row that was never filled
        /// reads as zero rather than as missing.
        /// </summary>
        private float _InnerNotControl;
        private float _OuterNotControl;

        #endregion

        #region Constructors

        public ResistentAirDto() { }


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
        /// Text
        ///</summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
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
        /// InnerLayerOut
        ///</summary>
        public float InnerLayerOut
        {
            get { return _InnerLayerOut; }
            set { _InnerLayerOut = value; }
        }

        /// <summary>
        /// OuterLayerOut
        ///</summary>
        public float OuterLayerOut
        {
            get { return _OuterLayerOut; }
            set { _OuterLayerOut = value; }
        }

        /// <summary>
        /// InnerNotControl
        ///</summary>
        public float InnerNotControl
        {
            get { return _InnerNotControl; }
            set { _InnerNotControl = value; }
        }

        /// <summary>
        /// OuterNotControl
        ///</summary>
        public float OuterNotControl
        {
            get { return _OuterNotControl; }
            set { _OuterNotControl = value; }
        }

        #endregion

        
    }
    #endregion
}
