/*
 * Holds one window record tied to a project: its own ID, a ProjectID, a Direction string, an
 * integer Glass, and float Angle and Area values. ProjectID is an int like projectDto.ID, so rows
 * can be matched to a project by direct comparison; nothing here checks that the project exists.
 * New instances start with numbers at 0 and Direction null.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region windowsLifhtPathDto

    /// <summary>
    ///To handle windowsLifhtPath Entity
    /// </summary>
    ///
    public class windowsLifhtPathDto
    {
        #region Member Variables

        private int _ID;
        private int _ProjectID;
        private string _Direction;
        private int _Glass;
        /// <summary>
        /// Angle is a float while WindowTypeDto.angle and newWinTypDto.angle are ints; moving a
        /// value such as 22.7 into either needs an explicit cast and becomes 22.
        /// </summary>
        private float _Angle;
        /// <summary>
        /// Area is stored per record; totals across records are left to the caller.
        /// </summary>
        private float _Area;

        #endregion

        #region Constructors

        public windowsLifhtPathDto() { }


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
        /// ProjectID
        ///</summary>
        public int ProjectID
        {
            get { return _ProjectID; }
            set { _ProjectID = value; }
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
        /// Glass
        ///</summary>
        public int Glass
        {
            get { return _Glass; }
            set { _Glass = value; }
        }

        /// <summary>
        /// Angle
        ///</summary>
        public float Angle
        {
            get { return _Angle; }
            set { _Angle = value; }
        }

        /// <summary>
        /// Area
        ///</summary>
        public float Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        #endregion

        
    }
    #endregion
}
