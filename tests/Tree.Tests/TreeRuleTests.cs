using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tree.Tests
{
    // The rules under the jobs, through a Tree given a PictureBox as the form gives it one.
    public class TreeRuleTests
    {
        static Tree Build(params int[] values)
        {
            Tree tree = new Tree();
            tree.modtagGUI(new PictureBox { Width = 1000, Height = 600 }, null);
            foreach (int value in values) tree.InsertNode(value);
            return tree;
        }

        static object Field(Tree tree, string name)
        {
            return typeof(Tree).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
        }

        // Each shape puts 50 in one of delete's branches: a leaf; only a right child; a left child
        // that is its predecessor; a deeper predecessor with and without a left child of its own;
        // and the same three predecessors with a right child beside them.
        static readonly int[][] Shapes =
        {
            new[] { 50 },
            new[] { 50, 55 },
            new[] { 50, 45, 43 },
            new[] { 50, 40, 45, 43 },
            new[] { 50, 40, 45 },
            new[] { 50, 45, 55, 43 },
            new[] { 50, 40, 55, 45, 43 },
            new[] { 50, 40, 55, 45 },
        };

        // 50 as the root, as a left child and as a right child.
        public static IEnumerable<object[]> DeleteCases()
        {
            foreach (int[] above in new[] { new int[0], new[] { 100 }, new[] { 0 } })
                foreach (int[] shape in Shapes)
                    yield return new object[] { above.Concat(shape).ToArray() };
        }

        [Theory]
        [MemberData(nameof(DeleteCases))]
        public void Delete_relinks_each_branch_in_order(int[] values)
        {
            Tree tree = Build(values);

            Assert.Equal(50, tree.delete(50).Data);
            Assert.Equal(values.Where(v => v != 50).OrderBy(v => v), TreeWalk.Values(tree));
        }

        [Fact]
        public void Delete_of_an_absent_value_returns_null_and_insert_of_a_present_one_changes_nothing()
        {
            Tree tree = Build(50, 30, 70);

            Assert.Null(tree.delete(60));
            tree.InsertNode(30);
            Assert.Equal(new[] { 30, 50, 70 }, TreeWalk.Values(tree));
        }

        [Fact]
        public void Layout_puts_levels_70_apart_and_children_300_75_33_aside()
        {
            Tree tree = Build(50, 25, 75, 12, 37, 90, 6, 20, 80);
            tree.TopDownXandYposition();

            TreeNode root = tree.root;
            Assert.Equal(new[] { 500, 40, 500, 40 }, new[] { root.posX, root.posY, root.posXanimateTo, root.posYanimateTo });
            var expected = new Dictionary<TreeNode, int[]>
            {
                { root.LeftNode, new[] { 200, 110 } },
                { root.RightNode, new[] { 800, 110 } },
                { root.LeftNode.LeftNode, new[] { 125, 180 } },
                { root.LeftNode.RightNode, new[] { 275, 180 } },
                { root.RightNode.RightNode, new[] { 875, 180 } },
                { root.LeftNode.LeftNode.LeftNode, new[] { 92, 250 } },
                { root.LeftNode.LeftNode.RightNode, new[] { 158, 250 } },
                { root.RightNode.RightNode.LeftNode, new[] { 842, 250 } },
            };
            foreach (var pair in expected)
                Assert.Equal(pair.Value, new[] { pair.Key.posXanimateTo, pair.Key.posYanimateTo });
        }

        [Fact]
        public void PaintTree_ends_with_every_node_on_its_target()
        {
            Tree tree = Build(50, 25, 75, 12, 37, 90, 6, 20, 80);
            tree.tegneHastigher = 9;
            tree.TopDownXandYposition();
            Graphics graphics = (Graphics)Field(tree, "gTree");
            Font font = (Font)Field(tree, "drawFont");
            tree.PaintTree();

            // The Graphics and Font that painting replaces are let go, not left holding a handle.
            Assert.Throws<ArgumentException>(() => graphics.Clear(Color.White));
            Assert.Throws<ArgumentException>(() => font.ToHfont());
            List<TreeNode> nodes = new List<TreeNode> { tree.root };
            for (int i = 0; i < nodes.Count; i++)
            {
                TreeNode node = nodes[i];
                Assert.Equal(new[] { node.posXanimateTo, node.posYanimateTo }, new[] { node.posX, node.posY });
                nodes.AddRange(new[] { node.LeftNode, node.RightNode }.Where(child => child != null));
            }
            Assert.Equal(9, nodes.Count);
        }
    }
}
