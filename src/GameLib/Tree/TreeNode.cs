/*
 * Lifecycle base for tree nodes: OnStart before the first run, OnRun on each tick, OnEnd after
 * finish. By default a node finishes at once.
 */
namespace GameLib.Tree
{
    public abstract class TreeNode
    {
        public Tree ower
        {
            get;
            set;
        }

        protected TreeNode()
        {
            
        }
        
        public virtual void OnStart()
        {

        }

        public virtual NodeStatus OnRun(float time)
        {
            return NodeStatus.finish;
        }

        public virtual void OnEnd()
        {

        }
    }
}
