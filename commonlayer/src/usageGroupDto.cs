/*
 * Holds one usage row that links a BuType string to an integer Group, plus an ID. Group is an int
 * like GlobalVar.usageGroup, while projectDto.UsageGID is a string, so matching a project to a row
 * needs a conversion on one side. Nothing here limits Group to any range.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region usageGroupDto

    /// <summary>
    ///To handle usageGroup Entity
    /// </summary>
    ///
    public class usageGroupDto
    {
        #region Member Variables

        private int _ID;
        private string _BuType;
        private int _Group;

        #endregion

        #region Constructors

        public usageGroupDto() { }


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
        /// BuType
        ///</summary>
        public string BuType
        {
            get { return _BuType; }
            set { _BuType = value; }
        }

        /// <summary>
        /// Group
        ///</summary>
        public int Group
        {
            get { return _Group; }
            set { _Group = value; }
        }
        #endregion

       
    }
    #endregion
}
