/*
 * Returns the RO and Landa of the StuffDto held in a tree node's Tag.
 */
using System.Windows.Forms;
using System.Collections;
using dataAccessLayer;
using commonlayer;


namespace facade
{
    public class inertiaFacade
    {
        public ArrayList stuffTreeMouseClick(TreeNode node)
        {
            ArrayList al = new ArrayList();

            if (node != null)
            {
                // A null node or null Tag gives an empty list; a Tag holding any other type makes
                // this cast throw.
                StuffDto stuff = (StuffDto)node.Tag;
                if (stuff != null)
                {
                    al.Add(stuff.RO);
                    al.Add(stuff.Landa);
                }
            }
            return al;
        }
    }
}
