/*
 * Pairs a Name string with a float Coeff; GlobalVar.ajedar keeps seven of these in one shared
 * array.
 */
namespace commonlayer
{
    public class jedarCoeffDto
    {
        string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        float coeff;

        public float Coeff
        {
            get { return coeff; }
            set { coeff = value; }
        }


    }
}
