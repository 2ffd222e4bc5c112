/*
 * Finds a grid path with A* search from a start cell to an end cell, allowing moves to all eight
 * neighbours. findPath resets the open and closed lists, scores the start node and calls search.
 * search repeatedly expands the open node with the lowest F until the end node is chosen or
 * nothing is left open. Scores and parent links are written onto the grid's own Node objects, and
 * buildPath follows those links back to fill the path queue.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameLib.Utils.FindPath
{
    public class AStar
    {
        private List<Node> openList;
        private List<Node> closeList;
        private Queue<Node> path;
        private Node startNode;
        private Node endNode;
        private Grid grid;
        private float straightCost = 1.0f;
        private float diagCost;
        private heuristicDelegate heuristic;

        public AStar ()
        {
            diagCost = Mathf.Sqrt (2);
        }

        public bool findPath (Grid _grid, int startX, int startY, int endX, int endY)
        {
            heuristic = diagonal;
            grid = _grid;

            if(openList == null)
                openList = new List<Node> ();
            openList.Clear ();

            if(closeList == null)
                closeList = new List<Node> ();
            closeList.Clear ();

            startNode = grid.getNode (startX, startY);
            endNode = grid.getNode (endX, endY);

            startNode.G = 0;
            startNode.H = heuristic(startNode);
            startNode.F = startNode.G + startNode.H;

            return search ();
        }

        private bool search ()
        {
            Node node = startNode;
            while (node != endNode) {
                // The neighbourhood is the 3x3 block around the node, clipped to the grid; x is
                // bounded by row() and y by col().
                int startX = Mathf.Max (0, node.x - 1);
                int endX = Mathf.Min (grid.row () - 1, node.x + 1);
                int startY = Mathf.Max (0, node.y - 1);
                int endY = Mathf.Min (grid.col () - 1, node.y + 1);

                for (int i = startX; i <= endX; i++) {
                    for (int j = startY; j <= endY; j++) {
                        Node test = grid.getNode (i, j);
                        // A diagonal step is also skipped when either cell beside it is a wall, so
                        // the path never cuts a wall corner; for straight steps those two checks
                        // land on the test cell or on the node itself.
                        if (test == node ||
                            test.type == NodeType.WALL ||
                            grid.getNode (node.x, test.y).type == NodeType.WALL ||
                            grid.getNode (test.x, node.y).type == NodeType.WALL) {
                            continue;
                        }

                        float cost = straightCost;
                        // Diagonal steps cost sqrt 2 and straight ones cost 1, both scaled by the
                        // target cell's costMultiplier.
                        if (!((node.x == test.x) || (node.y == test.y))) {
                            cost = diagCost;
                        }

                        float g = node.G + cost * test.costMultiplier;
                        float h = heuristic (test);
                        float f = g + h;

                        // A node already in either list only takes the new scores and parent when
                        // they lower its F; it is not put back into the open list.
                        if (openList.IndexOf (test) != -1 ||
                            closeList.IndexOf (test) != -1) {
                            if (test.F > f) {
                                test.F = f;
                                test.G = g;
                                test.H = h;
                                test.parent = node;
                            }
                        } else {
                            test.F = f;
                            test.G = g;
                            test.H = h;
                            test.parent = node;
                            openList.Add (test);
                        }

                    }
                }

                closeList.Add (node);
                if (openList.Count == 0) {
                    return false;
                }

                // The whole open list is sorted again on each step, so index 0 holds the lowest F.
                openList.Sort (sortF);
                node = openList [0];
                openList.RemoveAt (0);

            }

            buildPath ();
            return true;
        }

        private int sortF (Node a, Node b)
        {
            if (a.F > b.F)
                return 1;
            else if (a.F < b.F)
                return -1;
            else
                return 0;
        }

        private void buildPath ()
        {
            if(path == null)
                path = new Queue<Node> ();
            path.Clear ();
            Node node = endNode;
            path.Enqueue (node);

            // Entries run from the end node back to the start node, so the head of the queue is
            // the end.
            while (node != startNode) {
                node = node.parent;
                path.Enqueue (node);
            }
        }

        private float manhattan (Node node)
        {
            return Mathf.Abs (node.x - endNode.x) * straightCost + 
                Mathf.Abs (node.y - endNode.y) * straightCost;
        }

        private float euclidian (Node node)
        {
            int vx = (node.x - endNode.x);
            int vy = (node.y - endNode.y);
            return Mathf.Sqrt (vx * vx + vy * vy) * straightCost;
        }

        private float diagonal (Node node)
        {
            // Diagonal steps cover the shorter axis and straight steps cover what is left of the
            // longer one. For vx 3 and vy 1, min is 1 and d is 4, giving 1.414 + 2 = 3.414.
            int vx = Mathf.Abs (node.x - endNode.x);
            int vy = Mathf.Abs (node.y - endNode.y);
            int min = Mathf.Min (vx, vy);
            int d = vx + vy;
            return diagCost * min + straightCost * (d - 2 * min);
        }


        private delegate float heuristicDelegate(Node node);
    }
}
