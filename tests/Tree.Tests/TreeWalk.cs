/*
 * Lists a tree's values by an in-order walk, left subtree, then node, then right subtree. A valid
 * search tree yields them in ascending order. On the way it asserts that the root has no parent
 * and that each child points back to its own parent.
 */
using System.Collections.Generic;
using Xunit;

namespace Tree.Tests
{
    static class TreeWalk
    {
        // The tree's values in order, checking on the way that each child names its parent.
        public static List<int> Values(Tree tree)
        {
            List<int> values = new List<int>();
            if (tree.root != null) Assert.Null(tree.root.Parrent);
            Walk(tree.root, values);
            return values;
        }

        static void Walk(TreeNode node, List<int> values)
        {
            if (node == null) return;
            if (node.LeftNode != null) Assert.Same(node, node.LeftNode.Parrent);
            if (node.RightNode != null) Assert.Same(node, node.RightNode.Parrent);
            Walk(node.LeftNode, values);
            // Data is cast to int, so each node must hold a boxed int.
            values.Add((int)node.Data);
            Walk(node.RightNode, values);
        }
    }
}
