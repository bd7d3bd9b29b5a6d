/*
 * Holds one node of a building-element tree: identity fields (ID, Name, PId, ParentId, Radif),
 * SeptumGroup and SeptumType, the areas Area, GlassArea, FrameArea and Periphery, the MadeOf and
 * Thickness text, air strings and flags, an RG value, and a link to an inertia record. Each
 * property simply stores and returns its field, so areas are never summed or checked against each
 * other here. Its first sixteen fields match templatesDto in name and type, so a template can be
 * copied into a node field by field. GlobalVar.elementToShow holds one instance for shared access.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region elementGroupNodeDto

    /// <summary>
    ///To handle elementGroupNode Entity
    /// </summary>
    ///
    public class elementGroupNodeDto
    {
        #region Member Variables

        private int _ID;
        private string _Name;
        /// <summary>
        /// PId and ParentId are two separate int fields; setting one does not update the other, and
        /// both start at 0.
        /// </summary>
        private int _PId;
        private int _SeptumGroup;
        private int _SeptumType;
        /// <summary>
        /// Area, GlassArea and FrameArea are independent; nothing here checks any relation between
        /// them.
        /// </summary>
        private float _Area;
        /// <summary>
        /// MadeOf and Thickness are strings, so a numeric thickness must be parsed by whatever code
        /// reads it.
        /// </summary>
        private string _MadeOf;
        private string _Thickness;
        private bool _HasCurtain;
        private int _parentId;
        private bool isIso;
        /// <summary>
        /// InnerAir and OutterAir are strings, the same type as GlobalVar.innerAir and outerAir, so
        /// they copy to and from those shared fields without conversion.
        /// </summary>
        private string _InnerAir;
        private string _OutterAir;
        private float _GlassArea;
        private bool _IsPeripheral;
        private int _Radif;
        /// <summary>
        /// Controled is false on a new instance, so it must be set explicitly for a node that needs
        /// it true.
        /// </summary>
        private bool _Controled;
        private float _FrameArea;
        /// <summary>
        /// RG is a stored float, not derived from the areas or the MadeOf text.
        /// </summary>
        private float _RG;
        /// <summary>
        /// FromInertia and InertiaID are stored independently; InertiaID keeps its value even while
        /// FromInertia is false.
        /// </summary>
        private bool fromInertia;
        private int inertiaID;
        private float periphery;
        #endregion

        #region Constructors

        public elementGroupNodeDto() { }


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
        /// PId
        ///</summary>
        public int PId
        {
            get { return _PId; }
            set { _PId = value; }
        }

        /// <summary>
        /// SeptumGroup
        ///</summary>
        public int SeptumGroup
        {
            get { return _SeptumGroup; }
            set { _SeptumGroup = value; }
        }

        /// <summary>
        /// SeptumType
        ///</summary>
        public int SeptumType
        {
            get { return _SeptumType; }
            set { _SeptumType = value; }
        }

        /// <summary>
        /// Area
        ///</summary>
        public float Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        /// <summary>
        /// MadeOf
        ///</summary>
        public string MadeOf
        {
            get { return _MadeOf; }
            set { _MadeOf = value; }
        }

        /// <summary>
        /// Thickness
        ///</summary>
        public string Thickness
        {
            get { return _Thickness; }
            set { _Thickness = value; }
        }

        /// <summary>
        /// HasCurtain
        ///</summary>
        public bool HasCurtain
        {
            get { return _HasCurtain; }
            set { _HasCurtain = value; }
        }

        /// <summary>
        /// ParentId
        ///</summary>
        public int ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// IsIso
        ///</summary>
        public bool IsIso
        {
            get { return isIso; }
            set { isIso = value; }
        }

        /// <summary>
        /// InnerAir
        ///</summary>
        public string InnerAir
        {
            get { return _InnerAir; }
            set { _InnerAir = value; }
        }

        /// <summary>
        /// OutterAir
        ///</summary>
        public string OutterAir
        {
            get { return _OutterAir; }
            set { _OutterAir = value; }
        }

        /// <summary>
        /// GlassArea
        ///</summary>
        public float GlassArea
        {
            get { return _GlassArea; }
            set { _GlassArea = value; }
        }

        /// <summary>
        /// IsPeripheral
        ///</summary>
        public bool IsPeripheral
        {
            get { return _IsPeripheral; }
            set { _IsPeripheral = value; }
        }

        /// <summary>
        /// Radif
        ///</summary>
        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        /// <summary>
        /// Controled
        ///</summary>
        public bool Controled
        {
            get { return _Controled; }
            set { _Controled = value; }
        }

        /// <summary>
        /// FrameArea
        ///</summary>
        public float FrameArea
        {
            get { return _FrameArea; }
            set { _FrameArea = value; }
        }

        /// <summary>
        /// RG
        ///</summary>
        public float RG
        {
            get { return _RG; }
            set { _RG = value; }
        }

        public bool FromInertia
        {
            get { return fromInertia; }
            set { fromInertia = value; }
        }

        public int InertiaID
        {
            get { return inertiaID; }
            set { inertiaID = value; }
        }
        /// <summary>
        /// Periphery starts at 0 and has no counterpart in templatesDto, so a node copied from a
        /// template keeps 0 here unless it is set separately.
        /// </summary>
        public float Periphery
        {
            get { return periphery; }
            set { periphery = value; }
        }
        #endregion

        
    }
    #endregion
}
