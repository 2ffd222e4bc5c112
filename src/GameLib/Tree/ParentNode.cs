/*
 * Base for nodes with children: holds the child list that the parallel and sequence nodes walk in
 * index order.
 */
using System.Collections.Generic;
using UnityEngine;
namespace GameLib.Tree
{
    public class ParentNode : TreeNode
    {
        protected List<TreeNode> childs;
        public ParentNode() : base()
        {
            
        }

        ~ParentNode()
        {
            if (childs != null)
                childs.Clear();
            ower = null;
        }

        public void AddChild(TreeNode child, int index)
        {
            // Created on first use, so childs stays null until a child is added; index must lie
            // between 0 and the current count, as List.Insert requires.
            if (childs == null)
            {
                childs = new List<TreeNode>();
            }
            childs.Insert(index,child);
        }
    }
}
