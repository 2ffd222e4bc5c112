/*
 * Exercises framework library code directly, without a GameSession: A* on a small hand-built grid,
 * sequence and parallel behaviour-tree nodes driven by a logging action node, a parent node's
 * finalizer, the sector test, a scrolled UIList, a reversed layout group and the tap and swipe
 * recognizers. The UI and input tests step the engine themselves with EngineLoop.Frame, and they
 * destroy or reset what they created so later tests start clean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using GameLib.GameInput;
using GameLib.GameInput.Gesture;
using GameLib.Tree;
using GameLib.Utils;
using GameLib.Utils.FindPath;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>The framework's library parts as their own code defines them: A*, the behaviour tree, gestures, the sector test, UIList and the layout.</summary>
    public class LibraryTests
    {
        /// <summary>A grid as a caller builds one: walkable except the walls given.</summary>
        class WallGrid : Grid
        {
            /// <summary>
            /// Nodes are indexed [x, y], with x running over rows and y over columns.
            /// </summary>
            readonly Node[,] nodes;

            /// <summary>
            /// walls is a flat list of x,y pairs: 2, 0, 2, 1 walls the nodes (2,0) and (2,1). Every
            /// other node is walkable.
            /// </summary>
            public WallGrid(int rows, int cols, params int[] walls)
            {
                nodes = new Node[rows, cols];
                for (int x = 0; x < rows; x++)
                    for (int y = 0; y < cols; y++)
                        nodes[x, y] = new Node(x, y) { type = NodeType.Walk };
                for (int i = 0; i < walls.Length; i += 2) nodes[walls[i], walls[i + 1]].type = NodeType.WALL;
            }

            public override Node getNode(int x, int y) { return nodes[x, y]; }
            public override int row() { return nodes.GetLength(0); }
            public override int col() { return nodes.GetLength(1); }
        }

        [Fact]
        public void AStarGoesAroundWallsAndFailsWhenWalledIn()
        {
            // A wall across x = 2 with a gap at y = 4.
            Assert.True(new AStar().findPath(new WallGrid(5, 5, 2, 0, 2, 1, 2, 2, 2, 3), 0, 0, 4, 0));
            // Adding the pair 2, 4 closes the gap, so x = 2 is walled end to end and (4,0) cannot
            // be reached from (0,0).
            Assert.False(new AStar().findPath(new WallGrid(5, 5, 2, 0, 2, 1, 2, 2, 2, 3, 2, 4), 0, 0, 4, 0));
        }

        /// <summary>
        /// An action node that logs its start and each run, and reports finish on its
        /// runsToFinish-th run.
        /// </summary>
        class Step : ActionNode
        {
            readonly List<string> log;
            readonly string name;
            int runs;
            readonly int runsToFinish;

            public Step(List<string> log, string name, int runsToFinish) { this.log = log; this.name = name; this.runsToFinish = runsToFinish; }

            public override void OnStart() { log.Add(name + ".start"); }

            public override NodeStatus OnRun(float time)
            {
                log.Add(name + ".run");
                // runs counts across calls: with runsToFinish 2, the first OnRun returns running
                // and the second returns finish.
                return ++runs >= runsToFinish ? NodeStatus.finish : NodeStatus.running;
            }
        }

        [Fact]
        public void SequenceRunsChildrenInTurnAndParallelTogether()
        {
            List<string> log = new List<string>();
            // In the sequence, a finishes on its first run and b starts and runs in the same
            // OnRun, which stays running. The second OnRun runs b alone to its finish.
            SequenceNode seq = new SequenceNode();
            seq.AddChild(new Step(log, "a", 1), 0);
            seq.AddChild(new Step(log, "b", 2), 1);
            seq.OnStart();
            Assert.Equal(NodeStatus.running, seq.OnRun(0));
            Assert.Equal(NodeStatus.finish, seq.OnRun(0));
            Assert.Equal(new List<string> { "a.start", "a.run", "b.start", "b.run", "b.run" }, log);

            log.Clear();
            // The parallel node starts and runs both children on the first tick. a finishes while
            // b is still running. On the second tick only b runs, so no second a.run appears and
            // the log matches the sequence's log for a different reason.
            ParallelNode par = new ParallelNode();
            par.AddChild(new Step(log, "a", 1), 0);
            par.AddChild(new Step(log, "b", 2), 1);
            par.OnStart();
            Assert.Equal(NodeStatus.running, par.OnRun(0));
            Assert.Equal(NodeStatus.finish, par.OnRun(0));
            Assert.Equal(new List<string> { "a.start", "a.run", "b.start", "b.run", "b.run" }, log);
        }

        /// <summary>
        /// Without inlining, the node is created and dropped in its own frame, so the test method
        /// holds no reference to it when the collection runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void DropChildlessNode() { new SequenceNode(); }

        [Fact]
        public void AChildlessParentNodeIsCollected()
        {
            // The finalizer runs on the finalizer thread; an exception there ends the process.
            DropChildlessNode();
            // Collecting and then waiting for pending finalizers makes the childless node's
            // finalizer run inside this test. The test passes if the process survives.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void PointInSectorHoldsAPointStraightAlongDir()
        {
            // Centre at the origin, direction (3,3,0), angle 60, radius 10. The point (3,3,0) lies
            // on the direction about 4.24 away, inside. (-3,3,0) is 90 degrees off the direction,
            // outside a 60-degree sector whether 60 is the full or the half angle.
            Assert.True(LibUtil.PointInSector(Vector3.zero, new Vector3(3, 3, 0), 60, 10, new Vector3(3, 3, 0)));
            Assert.False(LibUtil.PointInSector(Vector3.zero, new Vector3(3, 3, 0), 60, 10, new Vector3(-3, 3, 0)));
        }

        /// <summary>
        /// Parents without keeping the world position, so the new rect sits in its parent's space
        /// at the given size.
        /// </summary>
        static RectTransform Rect(string name, Transform parent, float w, float h)
        {
            RectTransform r = new GameObject(name, typeof(RectTransform)).GetComponent<RectTransform>();
            r.SetParent(parent, false);
            r.sizeDelta = new Vector2(w, h);
            return r;
        }

        [Fact]
        public void UIListScrolledWithSpacingKeepsTheFirstVisibleLine()
        {
            // 100-high rows 10 apart in a 300-high viewport; scrolled 945 down, row 8 (880-980) shows.
            ScrollRect scroll = new GameObject("list", typeof(RectTransform)).AddComponent<ScrollRect>();
            scroll.viewport = Rect("viewport", scroll.transform, 100, 300);
            scroll.content = Rect("content", scroll.viewport, 100, 100);
            UIList list = scroll.content.gameObject.AddComponent<UIList>();
            list.scrollRect = scroll;
            list.spacing = new Vector2(10, 10);
            // The template has no parent and is deactivated. The list builds its rows from it for
            // the 20 ints given.
            list.template = Rect("template", null, 100, 100).gameObject.AddComponent<UIListItem>().gameObject;
            list.template.SetActive(false);
            list.SetData<int>(Enumerable.Range(0, 20).ToList());
            // A first frame builds the rows before any scroll.
            EngineLoop.Frame(1f / 30);

            // Content for 20 rows is 20×100 + 19×10 = 2190 high; less the 300 viewport, 1890 is
            // left to scroll, so 0.5 is 945 down.
            scroll.verticalNormalizedPosition = 0.5f;
            EngineLoop.Frame(1f / 30);
            // Only items with a non-negative index are counted. The lowest of them must be row 8.
            Assert.Equal(8, scroll.content.GetComponentsInChildren<UIListItem>().Where(i => i.index >= 0).Min(i => i.index));
            GameObject.Destroy(scroll.gameObject);
        }

        class ReversedLayout : HorizontalOrVerticalLayout
        {
            /// <summary>
            /// AddComponent takes no arguments, so the reversal flag and the 10 spacing are set in
            /// the constructor.
            /// </summary>
            public ReversedLayout() { m_reversal = true; m_Spacing = 10; }
        }

        [Fact]
        public void ReversedLayoutStartsAtTheRightEdge()
        {
            RectTransform group = Rect("group", null, 300, 100);
            group.gameObject.AddComponent<ReversedLayout>();
            // Three 50-wide children 10 apart have insets 0, 60 and 120 from the right edge, so
            // their centres are -25, -85 and -145.
            RectTransform[] children = { Rect("a", group, 50, 50), Rect("b", group, 50, 50), Rect("c", group, 50, 50) };
            EngineLoop.Frame(1f / 30);
            // Anchored at the right edge: a 50-wide child at inset 0 centres at -25.
            Assert.Equal(new[] { -25f, -85f, -145f }, children.Select(c => c.anchoredPosition.x));
            GameObject.Destroy(group.gameObject);
        }

        /// <summary>
        /// Feeds one touch for finger 0, steps an engine frame, then updates InputControl so the
        /// recognizers see that touch in that frame.
        /// </summary>
        static void Touch(TouchPhase phase, float x, float y)
        {
            Input.FeedTouches(new UnityEngine.Touch { fingerId = 0, phase = phase, position = new Vector2(x, y) });
            EngineLoop.Frame(1f / 30);
            InputControl.update(1f / 30);
        }

        [Fact]
        public void TapAndSwipeAreToldApart()
        {
            // Input is set up and enabled before recognizers are added.
            InputControl.init();
            InputControl.enable = true;
            List<string> got = new List<string>();
            InputControl.addGesture(new TapGestureRecognizer { TapClickAction = t => got.Add("tap") });
            InputControl.addGesture(new SwipeGestureRecognizer { SwipeFinishAction = s => got.Add("swipe " + (s.currentPosition - s.startPosition).x) });

            // The first Began/Ended at one point must give only a tap. The second touch ends 100
            // px right of where it began (200 - 100), so it must give only a swipe with x delta
            // 100.
            Touch(TouchPhase.Began, 100, 100);
            Touch(TouchPhase.Ended, 100, 100);
            Touch(TouchPhase.Began, 100, 100);
            Touch(TouchPhase.Moved, 150, 100);
            Touch(TouchPhase.Ended, 200, 100);
            // Feeding no touches leaves no finger down for later tests.
            Input.FeedTouches();

            Assert.Equal(new List<string> { "tap", "swipe 100" }, got);
            InputControl.reset();
        }
    }
}
