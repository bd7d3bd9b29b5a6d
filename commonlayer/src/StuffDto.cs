/*
 * Describes one item as a mutable object whose fourteen properties each read and write a private
 * field with no checks. The object computes nothing itself and keeps whatever the caller or loader
 * assigns.
 */
namespace commonlayer
{
   public  class StuffDto
    {

       private int _ID;
       private string _Dec;
       private int _RO;
       private float _Landa;
       private int _ParentId;
       private int _DesignPattern;
       /// <summary>
       /// R is stored on its own and is not derived from Thickness or Landa here, so any relation
       /// between them has to be maintained where the object is filled.
       /// </summary>
       private float _R;
       private bool _IsIso;
       private float _Thickness;
       /// <summary>
       /// The setters never compare Thickness with MinThickness or MaxThickness, so any range rule
       /// between these three values has to be kept by callers.
       /// </summary>
       private float _MinThickness;
       private float _MaxThickness;
       /// <summary>
       /// The three bool flags default to false, so a new instance reports IsIso, EqualInsulator
       /// and IsNew as false until they are set.
       /// </summary>
       private bool _EqualInsulator;
       private bool _IsNew;
       private long _picNum;


       public int ID
   {
       get { return _ID; }
       set { _ID = value; }
   }

       public string Dec
           {
               get { return _Dec; }
               set { _Dec = value; }
           }

       public int RO
           {
               get { return _RO; }
               set { _RO = value; }
           }

       public float Landa
   {
       get { return _Landa; }
       set { _Landa = value; }
   }


        public int ParentId
   {
       get { return _ParentId; }
       set { _ParentId = value; }
   }

        public int DesignPattern
   {
       get { return _DesignPattern; }
       set { _DesignPattern = value; }
   }

        public float R
   {
       get { return _R; }
       set { _R = value; }
   }

        public bool IsIso
    {
        get { return _IsIso; }
        set { _IsIso = value; }
    }

        public float Thickness
    {
        get { return _Thickness; }
        set { _Thickness = value; }
    }

        public float MinThickness
    {
        get { return _MinThickness; }
        set { _MinThickness = value; }
    }

        public float MaxThickness
    {
        get { return _MaxThickness; }
        set { _MaxThickness = value; }
    }

        public bool EqualInsulator
    {
        get { return _EqualInsulator; }
        set { _EqualInsulator = value; }
    }

        public bool IsNew
    {
        get { return _IsNew; }
        set { _IsNew = value; }
    }

        public long PicNum
    {
        get { return _picNum; }
        set { _picNum = value; }
    }

    }
}
