/*
 * Runs every child of the node side by side on each tick and reports finish only when no child is
 * still running. childStatuses holds one status per child, in child order, and is rebuilt by
 * OnStart, so OnStart must run after all AddChild calls and before OnRun.
 */
using System.Collections.Generic;
using UnityEngine;
namespace GameLib.Tree
{
    /// <summary>
    /// 并行结点(不打乱顺序等待)
    /// </summary>
    public class ParallelNode : ParentNode
    {
        /// <summary>
        /// Parallel to childs: entry i is the last status reported by child i, inactive until that
        /// child first runs.
        /// </summary>
        protected List<NodeStatus> childStatuses;

        public ParallelNode() : base()
        {
            childStatuses = new List<NodeStatus>();
        }

        ~ParallelNode()
        {
            childStatuses.Clear();
        }

        public override void OnStart()
        {
            childStatuses.Clear();
            for (int i = 0; i < childs.Count; ++i)
            {
                childStatuses.Add(NodeStatus.inactive);
            }

        }

        public override NodeStatus OnRun(float time)
        {
            TreeNode child;
            bool isEnd = true;
            NodeStatus status;
            for (int i = 0; i < childs.Count; ++i)
            {
                child = childs[i];
                status = childStatuses[i];
                // A child that is still inactive is started right before its first run; children
                // that have already finished are skipped on later ticks.
                if (status == NodeStatus.inactive)
                    child.OnStart();
                if (status == NodeStatus.inactive || status == NodeStatus.running)
                {
                    status = child.OnRun(time);
                    childStatuses[i] = status;
                    if (status == NodeStatus.running)
                        isEnd = false;
                    if (status == NodeStatus.finish)
                        child.OnEnd();
                    
                }
            }
            return isEnd ? NodeStatus.finish : NodeStatus.running;
        }
    }
}
