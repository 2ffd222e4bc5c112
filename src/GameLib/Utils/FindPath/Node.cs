/*
 * One grid cell for AStar: its coordinates, the F = G + H search scores, a parent link for
 * rebuilding the path, and a step-cost multiplier.
 */
namespace GameLib.Utils.FindPath
{
    public class Node
    {
        public int x;
        public int y;

        public float F;
        public float G;
        public float H;

        public Node parent;

        public NodeType type;

        public float costMultiplier = 1.0f;

        public Node(int _x, int _y)
        {
            x = _x;
            y = _y;
        }
    }
}
