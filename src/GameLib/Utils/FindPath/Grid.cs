/*
 * Holds nodes as a list of columns indexed [x][y]; row() gives the x extent and col() gives the
 * length of the first inner list, the y extent.
 */
using System.Collections.Generic;

namespace GameLib.Utils.FindPath
{
    public class Grid
    {
        private List<List<Node>> nodes;

        public Grid()
        {
        }

        public virtual Node getNode(int x, int y)
        {
            return nodes[x][y];
        }

        public virtual int col()
        {
            return nodes[0].Count;
        }

        public virtual int row()
        {
            return nodes.Count;
        }
    }
}
