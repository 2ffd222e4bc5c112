/*
 * Runs children one after another. Each tick it resumes at currentChildIndex, and when a child
 * finishes it calls that child's OnEnd and moves on to the next child within the same tick. It
 * returns running as soon as a child is still running, and finish once the index passes the last
 * child. OnEnd resets the index to zero, while OnStart only rebuilds the status list.
 */
using UnityEngine;
using System.Collections.Generic;

namespace GameLib.Tree
{
    /// <summary>
    /// 序列结点(按顺序等待)
    /// </summary>
    public class SequenceNode : ParentNode
    {
        protected int currentChildIndex;
        protected List<NodeStatus> childStatuses;
        public SequenceNode() : base()
        {
            childStatuses = new List<NodeStatus>();
        }

        ~SequenceNode()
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
            while (currentChildIndex < childs.Count)
            {
                TreeNode treeNode = childs[currentChildIndex];
                NodeStatus childStatus = childStatuses[currentChildIndex];
                // Only a child that has never run is started, so a running child resumes without a
                // second OnStart.
                if (childStatus == NodeStatus.inactive)
                    treeNode.OnStart();

                childStatus = treeNode.OnRun(time);
                childStatuses[currentChildIndex] = childStatus;
                if (childStatus == NodeStatus.finish)
                {
                    treeNode.OnEnd();
                    currentChildIndex++;
                }
                    
                else if (childStatus == NodeStatus.running)
                    return NodeStatus.running;
            }
            return NodeStatus.finish;
        }

        public override void OnEnd()
        {
            currentChildIndex = 0;
        }
    }
}
