/*
 * Holds one villa row: an ID, a Name, three floats Group1 to Group3, an IsElectrical flag and an
 * integer Index. The three group values are stored separately and never chosen among here, so code
 * holding a group number must read the matching property itself. IsElectrical has the same type as
 * GlobalVar.isElecterical, so values move between them by plain assignment. A new instance starts
 * with every number at 0, Name null and IsElectrical false.
 */
using System;

namespace commonlayer
{
    #region using directives

    using System;
    using System.Data.SqlClient;
    #endregion

    #region villaDto

    /// <summary>
    ///To handle villa Entity
    /// </summary>
    ///
    public class villaDto
    {
        #region Member Variables

        private int _ID;
        private string _Name;
        /// <summary>
        /// Each group value is independent; setting Group2 leaves Group1 and Group3 unchanged.
        /// </summary>
        private float _Group1;
        private float _Group2;
        private float _Group3;
        private bool _IsElectrical;
        /// <summary>
        /// Index is separate from ID; both start at 0, and nothing here keeps either unique.
        /// </summary>
        private int _index;

        #endregion

        #region Constructors

        public villaDto() { }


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

        /// <summary>
        /// IsElectrical
        ///</summary>
        public bool IsElectrical
        {
            get { return _IsElectrical; }
            set { _IsElectrical = value; }
        }

        /// <summary>
        /// Index
        ///</summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        #endregion

     
    }
    #endregion
}
