/*
 * Holds one template for a building element, with the same sixteen leading fields as
 * elementGroupNodeDto, followed by stored U and R floats. The properties pass values straight
 * through, so U and R hold whatever the caller set; neither is computed from the other or from the
 * element data. This class has none of the Controled, FrameArea, RG, inertia or Periphery fields
 * that elementGroupNodeDto carries, so copying a template into a node leaves those at their
 * defaults unless they are set separately.
 */
namespace commonlayer
{
    #region using directives

    using System.Data.SqlClient;
    #endregion

    #region templatesDto

    /// <summary>
    ///To handle templates Entity
    /// </summary>
    ///
    public class templatesDto
    {
        #region Member Variables

        private int _ID;
        private string _Name;
        /// <summary>
        /// PId and ParentId are separate ints that both start at 0; nothing here keeps them in
        /// step.
        /// </summary>
        private int _PId;
        private int _SeptumGroup;
        private int _SeptumType;
        /// <summary>
        /// Area and GlassArea are independent floats with no check that one fits within the other.
        /// </summary>
        private float _Area;
        private string _MadeOf;
        /// <summary>
        /// Thickness is text, so its value is kept exactly as written and must be parsed for
        /// arithmetic.
        /// </summary>
        private string _Thickness;
        /// <summary>
        /// HasCurtain, IsIso and IsPeripheral all start false on a new template.
        /// </summary>
        private bool _HasCurtain;
        private int _parentId;
        private bool isIso;
        private string _InnerAir;
        private string _OutterAir;
        private float _GlassArea;
        private bool _IsPeripheral;
        private int _Radif;
        /// <summary>
        /// U and R start at 0; dividing by either before it is set gives a float infinity or NaN
        /// rather than an exception, for example 1 / 0f is infinity.
        /// </summary>
        private float _U;
        private float _R;
        #endregion

        #region Constructors

        public templatesDto() { }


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
        /// U
        ///</summary>
        public float U
        {
            get { return _U; }
            set { _U = value; }
        }

        /// <summary>
        /// R
        ///</summary>
        public float R
        {
            get { return _R; }
            set { _R = value; }
        }

        #endregion

       
    }
    #endregion
}
