/*
 * Declares ConditionalNode, an abstract TreeNode with a protected constructor, so only derived
 * classes can be created.
 */
namespace GameLib.Tree
{
	public abstract class ConditionalNode : TreeNode
	{
        protected ConditionalNode() { }
    }
}
