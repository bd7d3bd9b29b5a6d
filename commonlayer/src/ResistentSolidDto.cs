/*
 * Holds one row of a table as a mutable object: an ID, two strings and seven float values named
 * after ranges. Each value is exposed through a property that only reads and writes its backing
 * field.
 */
namespace commonlayer
{
   public  class ResistentSolidDto
    {
       private int _ID;
       /// <summary>
       /// Text and Direction stay null until assigned, while the numeric fields start at zero, so a
       /// zero cannot be told apart from an unset value.
       /// </summary>
       private string _Text;
       private string _Direction;
       /// <summary>
       /// The seven range values are separate fields, and no method here picks one by a given
       /// number, so choosing a column is left to callers.
       /// </summary>
       private float _T5till7;
       private float _T7till9;
       private float _T9till11;
       private float _T11till13;
       private float _T14till24;
       private float _T25till50;
       private float _T50till100;

       public int ID
       {
           get { return _ID; }
           set { _ID = value; }
       }

       public string Text
        {
            get { return _Text; }
            set { _Text = value; }
       }

       public string Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

      public float T5till7
    {
        get { return _T5till7; }
        set { _T5till7 = value; }
    }

       public float T7till9
    {
        get { return _T7till9; }
        set { _T7till9 = value; }
    }

       public float T9till11
    {
        get { return _T9till11; }
        set { _T9till11 = value; }
    }

      public float T11till13
    {
        get { return _T11till13; }
        set { _T11till13 = value; }
    }

       public float T14till24
    {
        get { return _T14till24; }
        set { _T14till24 = value; }
    }

        public float T25till50
    {
        get { return _T25till50; }
        set { _T25till50 = value; }
    }

        public float T50till100
    {
        get { return _T50till100; }
        set { _T50till100 = value; }
    }


    }
}
