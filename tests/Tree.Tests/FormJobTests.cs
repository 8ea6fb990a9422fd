/*
 * Drives Form1 as a user would: each test opens a fresh form, clicks Start, types into txtNy and
 * presses one button, then reads the tree back through TreeWalk.Values, which also checks the
 * parent links. The helpers find controls by name, so renaming a control breaks every test.
 * Parallel test runs are turned off for the whole assembly, so no two tests run at once.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tree.Tests
{
    // One test a job, run through Form1 as a user runs it: the form shown, its controls clicked.
    public class FormJobTests
    {
        /// <summary>
        /// Thirteen distinct values. The counts below follow from this: 14 after one insert, 12
        /// after one delete.
        /// </summary>
        static readonly int[] Sample = { 38, 32, 21, 36, 70, 80, 40, 44, 48, 52, 22, 23, 24 };

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws when the name matches no control or more than one. Searching
            // recursively also finds controls inside containers.
            return (T)form.Controls.Find(name, true).Single();
        }

        static Form1 Started()
        {
            Form1 form = new Form1();
            // PerformClick only raises Click when the button can be selected, and that needs the
            // form to be shown first.
            form.Show();
            Find<Button>(form, "btnStart").PerformClick();
            return form;
        }

        static void Click(Form1 form, string button, string text)
        {
            // The text goes into txtNy before the click because the button handlers read their
            // number from that box.
            Find<TextBox>(form, "txtNy").Text = text;
            Find<Button>(form, button).PerformClick();
        }

        // The slider raises Scroll only when a user moves it; OnScroll raises it the same way.
        static void Slide(Form1 form, int value)
        {
            TrackBar trackBar = Find<TrackBar>(form, "trackBar1");
            trackBar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(trackBar, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Start_builds_the_sample_and_shows_the_other_controls()
        {
            using (Form1 form = Started())
            {
                // An in-order walk of a search tree is ascending, so this checks both that every
                // sample value is present and the tree's ordering.
                Assert.Equal(Sample.OrderBy(v => v), TreeWalk.Values(form.intTree));
                Assert.False(Find<Button>(form, "btnStart").Visible);
                foreach (string name in new[] { "btnNy", "txtNy", "btnRandom", "btnDeleteTree", "btnSlet", "trackBar1", "lblTrackbar" })
                    Assert.True(Find<Control>(form, name).Visible, name);
            }
        }

        [Fact]
        public void Indsaet_adds_the_number_and_a_non_number_only_empties_the_box()
        {
            using (Form1 form = Started())
            {
                Click(form, "btnNy", "20");
                Assert.Equal(Sample.Concat(new[] { 20 }).OrderBy(v => v), TreeWalk.Values(form.intTree));

                Click(form, "btnNy", "tyve");
                Assert.Equal("", Find<TextBox>(form, "txtNy").Text);
                // Still 14: the non-number added nothing and only cleared the box.
                Assert.Equal(14, TreeWalk.Values(form.intTree).Count);
            }
        }

        [Fact]
        public void Indsaet_random_adds_a_value_from_0_to_99()
        {
            using (Form1 form = Started())
            {
                Find<Button>(form, "btnRandom").PerformClick();
                int random = int.Parse(Find<TextBox>(form, "txtNy").Text);
                Assert.InRange(random, 0, 99);
                // Distinct is used because the random value may already be in the sample, and
                // inserting a present value leaves the tree unchanged.
                Assert.Equal(Sample.Concat(new[] { random }).Distinct().OrderBy(v => v), TreeWalk.Values(form.intTree));
            }
        }

        [Fact]
        public void Slet_removes_the_number_or_says_ikke_Fundet()
        {
            using (Form1 form = Started())
            {
                Click(form, "btnSlet", "70");
                Assert.Equal(Sample.Where(v => v != 70).OrderBy(v => v), TreeWalk.Values(form.intTree));

                Click(form, "btnSlet", "99");
                Assert.Equal("ikke Fundet", Find<TextBox>(form, "txtNy").Text);
                // 12 is the 13 sample values minus 70; the failed delete of 99 removed nothing.
                Assert.Equal(12, TreeWalk.Values(form.intTree).Count);
            }
        }

        [Fact]
        public void Slet_trae_makes_a_tree_of_the_number_or_of_50()
        {
            using (Form1 form = Started())
            {
                Click(form, "btnDeleteTree", "20");
                Assert.Equal(new[] { 20 }, TreeWalk.Values(form.intTree));

                // With an empty box the new tree holds only 50.
                Click(form, "btnDeleteTree", "");
                Assert.Equal(new[] { 50 }, TreeWalk.Values(form.intTree));
            }
        }

        [Fact]
        public void Tempo_sets_the_pixels_a_frame_and_Slet_trae_keeps_them()
        {
            using (Form1 form = Started())
            {
                Slide(form, 37);
                Assert.Equal(37, form.intTree.tegneHastigher);

                Click(form, "btnDeleteTree", "20");
                // The speed set from the slider survives building a new tree.
                Assert.Equal(37, form.intTree.tegneHastigher);
            }
        }
    }
}
