/*
 * Carries one record of nine values as a plain mutable object. Each public property reads and
 * writes its own private field with no validation or conversion, so any value, including negative
 * numbers or a null Name, is kept exactly as given.
 */
namespace commonlayer
{
   public  class HeatDto
    {

       private int _ID;
       private string _Name;
       private int _jedarIndex;
       private int _intouch;
       private float _Area;
       private float _Usource;
       /// <summary>
       /// UAsource and UAdesign are stored independently. Nothing here computes them from Area and
       /// the matching U value, so any relation between these fields is up to the code that fills
       /// the object.
       /// </summary>
       private float _UAsource;
       private float _Udesign;
       private float _UAdesign;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public int JedarIndex
        {
            get { return _jedarIndex; }
            set { _jedarIndex = value; }
        }

        public int Intouch
        {
            get { return _intouch; }
            set { _intouch = value; }
        }

        public float Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        public float Usource
        {
            get { return _Usource; }
            set { _Usource = value; }
        }

        public float UAsource
        {
            get { return _UAsource; }
            set { _UAsource = value; }
        }

        public float Udesign
        {
            get { return _Udesign; }
            set { _Udesign = value; }
        }

        public float UAdesign
        {
            get { return _UAdesign; }
            set { _UAdesign = value; }
        }
    }
}
