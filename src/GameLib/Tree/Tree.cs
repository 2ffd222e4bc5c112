/*
 * Drives a behaviour tree from a per-frame update and keeps a string-keyed store of shared values.
 * OnUpdate starts the root when its stored status is inactive, runs it while it has not finished,
 * and calls OnEnd once when it finishes. After that, every update returns finish without running
 * the root again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameLib.Tree
{
    public class Tree
    {
        public bool enable
        {
            get;
            set;
        }
        protected TreeNode rootNode;
        protected NodeStatus rootNodeStatus;
        protected Dictionary<string, object> data;

        public Tree()
        {
            enable = true;
            data = new Dictionary<string, object>();
        }

        ~Tree()
        {
            data.Clear();
        }

        public void setRootTree(TreeNode root)
        {
            this.rootNode = root;
        }

        public void addData(string key, object value)
        {
            data[key] = value;
        }

        public object getData(string key)
        {
            object val = null;
            // A missing key yields null rather than throwing, so a stored null value looks the
            // same as an absent key.
            data.TryGetValue(key, out val);
            return val;
        }

        public void removeAllData()
        {
            data.Clear();
        }

        public void removeData(string key)
        {
            data.Remove(key);
        }

        public virtual NodeStatus OnUpdate(float time)
        {
            // Disabled or rootless trees report inactive and leave the stored root status
            // unchanged.
            if (!enable)
                return NodeStatus.inactive;

            if (rootNode == null)
                return NodeStatus.inactive;

            if (rootNodeStatus == NodeStatus.inactive)
                rootNode.OnStart();

            if (rootNodeStatus != NodeStatus.finish)
            {
                NodeStatus status = rootNode.OnRun(time);
                rootNodeStatus = status;
                if (status == NodeStatus.finish)
                    rootNode.OnEnd();
                return status;
            }
            return rootNodeStatus;
        }
    }
}
