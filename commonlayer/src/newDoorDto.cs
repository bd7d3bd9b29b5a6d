/*
 * Holds one record of seven values as a mutable object with lower-case property names, each
 * reading and writing its own private field unchecked.
 */
namespace commonlayer
{
   public  class newDoorDto
    {

       private int _ID;
       private string _name;
       private int _doorTyp;
       private string _material;
       /// <summary>
       /// doorTyp, glassType and outsideType are plain ints with no range check, so any integer is
       /// stored, while name and material stay null until set.
       /// </summary>
       private int _glassType;
       private int _outsideType;
       private float _u;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int doorTyp
        {
            get { return _doorTyp; }
            set { _doorTyp = value; }
        }

        public string material
        {
            get { return _material; }
            set { _material = value; }
        }

        public int glassType
        {
            get { return _glassType; }
            set { _glassType = value; }
        }

        public int outsideType
        {
            get { return _outsideType; }
            set { _outsideType = value; }
        }

        public float u
        {
            get { return _u; }
            set { _u = value; }
        }
    }
}
