/*
 * Declares ActionNode, an abstract TreeNode with a protected constructor, so only derived classes
 * can be created.
 */
using UnityEngine;

namespace GameLib.Tree
{
    public abstract class ActionNode : TreeNode
    {
        protected ActionNode() { }
    }
}
