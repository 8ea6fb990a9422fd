/*
 * Drives an animated binary search tree demo. Start builds a Tree, binds it to the picture box and
 * seeds it with sample values. The other buttons insert a typed or random integer, delete a typed
 * value, or replace the tree with a single root. Each change is followed by TopDownXandYposition
 * and then PaintTree, which recompute target positions and redraw into the picture box. The shared
 * intTree field is null until Start runs, which is why the other controls stay hidden until then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace Tree
{
    public class Form1 : System.Windows.Forms.Form
    {
        // Global public variables
        public Tree intTree;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnNy;
        private System.Windows.Forms.TextBox txtNy;
        private System.Windows.Forms.Button btnDeleteTree;
        private System.Windows.Forms.Button btnRandom;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button btnSlet;
        private System.Windows.Forms.Label lblTrackbar;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        
        public void testTree()
        {
          

            // Inserted in this order, so 38 becomes the root and the remaining values branch left
            // or right of it.
            int[] sampleValues = { 38, 32, 21, 36, 70, 80, 40, 44, 48, 52, 22, 23, 24 };

           intTree = new Tree();
            // Must run before any paint, because it creates the bitmap and Graphics that PaintTree
            // draws into.
            intTree.modtagGUI(pictureBox1, this);

            // Copies the current trackbar value into the new tree as its per-frame move step;
            // without this call the tree keeps its own default of 10.
            trackBar1_Scroll(null, null);

            PopulateTree(sampleValues, intTree, "intTree");
              
        }


           private static void PopulateTree(Array array, Tree tree, string name)
        {
            // Each boxed int is taken as IComparable. Layout and paint run after every single
            // insert, so each node animates into place one at a time.
            foreach (IComparable compare in array)
            {
                tree.InsertNode(compare);
                tree.TopDownXandYposition();
                tree.PaintTree();
            }

            // A final layout and paint after the loop; for an empty array this is the only paint.
            tree.TopDownXandYposition();
            tree.PaintTree();
        }
       
        private static void TraverseTree(Tree tree, string treeType)
        {
                       
        }

        private void btnStart_Click(object sender, System.EventArgs e)
        {
            btnStart.Visible = false;
            trackBar1.Visible = true;
            lblTrackbar.Visible = true;

            testTree();

            // Revealed only after testTree has assigned intTree, so these handlers never see a
            // null tree.
            btnNy.Visible = true;
            txtNy.Visible = true;
            btnRandom.Visible = true;            
            btnDeleteTree.Visible = true;     
            btnSlet.Visible = true;   

        }

        private void button2_Click(object sender, System.EventArgs e) {
        }

        private void btnSlet_Click(object sender, System.EventArgs e)
        {
            bool tjek = false;
            int insertInt = 0;

            try
            {
                // Convert.ToInt32 throws on non-numeric or out-of-range text; the catch clears the
                // box and tjek stays false, so the tree is left untouched.
                insertInt = System.Convert.ToInt32(txtNy.Text);
                tjek = true;
            }
            catch (System.Exception)
            {
                txtNy.Text = "";
            }

            if (tjek)
            {

                // delete returns null when the value is not in the tree. The tree is still re-laid
                // out and repainted either way.
                TreeNode slettet = intTree.delete(insertInt);
                intTree.TopDownXandYposition();
                intTree.PaintTree();       
                intTree.PaintTree();

                if (slettet != null)
                {
                                     }

                else {
                    txtNy.Text = "ikke Fundet";
                }


                
            }
        }

        private void btnNy_Click(object sender, System.EventArgs e)
        {
            bool tjek = false;
            int insertInt = 0;

            try
            {
                insertInt = System.Convert.ToInt32(txtNy.Text);
                tjek = true;
            }
            catch (System.Exception)
            {
                txtNy.Text = "";
            }

            if (tjek)
            {
                intTree.InsertNode(insertInt);
                intTree.TopDownXandYposition();
                intTree.PaintTree();
                intTree.PaintTree();
                
            }
        }

        private void btnRandom_Click(object sender, System.EventArgs e)
        {
            System.Random newRandomNumber = new System.Random();
            // The upper bound is exclusive, so values run from 0 to 99, matching the button text.
            int random = newRandomNumber.Next(0, 100);
            txtNy.Text = random.ToString();
            // Inserted straight away, with no parsing step, since the value is already an int.
            intTree.InsertNode(random);
            intTree.TopDownXandYposition();
            intTree.PaintTree();
            intTree.PaintTree();
        }

        private void btnDeleteTree_Click(object sender, System.EventArgs e)
        {
            int masterInteger;
            try
            {
                masterInteger = System.Convert.ToInt32(txtNy.Text);
            }
            catch (System.Exception)
            {
                // Unparsable or empty text falls back to 50 as the new root.
                masterInteger = 50;
            }
            // Discards the old tree entirely, so the new one needs modtagGUI and the speed value
            // again before painting.
            intTree = new Tree();
            intTree.modtagGUI(pictureBox1, this);
            trackBar1_Scroll(null, null);
            int[] rootValues = { masterInteger };

            PopulateTree(rootValues, intTree, "intTree");
        }


        private void slukAlleKnapper() {
            btnNy.Visible = false;
            btnRandom.Visible = false;
            btnDeleteTree.Visible = false;
            txtNy.Visible = false;
        }

        private void taendAlleKnapper() {
            btnNy.Visible = true;
            btnRandom.Visible = true;
            btnDeleteTree.Visible = true;
            txtNy.Visible = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // The null check lets this run before Start has created a tree.
            if (intTree != null) intTree.tegneHastigher = trackBar1.Value;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnStart = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnNy = new System.Windows.Forms.Button();
            this.txtNy = new System.Windows.Forms.TextBox();
            this.btnDeleteTree = new System.Windows.Forms.Button();
            this.btnRandom = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btnSlet = new System.Windows.Forms.Button();
            this.lblTrackbar = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Location = new System.Drawing.Point(12, 12);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(76, 35);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(106, 53);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1158, 616);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // btnNy
            // 
            this.btnNy.Location = new System.Drawing.Point(12, 285);
            this.btnNy.Name = "btnNy";
            this.btnNy.Size = new System.Drawing.Size(75, 23);
            this.btnNy.TabIndex = 3;
            this.btnNy.Text = "Indsæt";
            this.btnNy.UseVisualStyleBackColor = true;
            this.btnNy.Visible = false;
            this.btnNy.Click += new System.EventHandler(this.btnNy_Click);
            // 
            // txtNy
            // 
            this.txtNy.Location = new System.Drawing.Point(12, 315);
            this.txtNy.Name = "txtNy";
            this.txtNy.Size = new System.Drawing.Size(75, 20);
            this.txtNy.TabIndex = 4;
            this.txtNy.Visible = false;
            // 
            // btnDeleteTree
            // 
            this.btnDeleteTree.Location = new System.Drawing.Point(12, 374);
            this.btnDeleteTree.Name = "btnDeleteTree";
            this.btnDeleteTree.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteTree.TabIndex = 5;
            this.btnDeleteTree.Text = "Slet træ";
            this.btnDeleteTree.UseVisualStyleBackColor = true;
            this.btnDeleteTree.Visible = false;
            this.btnDeleteTree.Click += new System.EventHandler(this.btnDeleteTree_Click);
            // 
            // btnRandom
            // 
            this.btnRandom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRandom.Location = new System.Drawing.Point(12, 53);
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.Size = new System.Drawing.Size(76, 75);
            this.btnRandom.TabIndex = 6;
            this.btnRandom.Text = "Indsæt random (0-99)";
            this.btnRandom.UseVisualStyleBackColor = true;
            this.btnRandom.Visible = false;
            this.btnRandom.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(502, 1);
            this.trackBar1.Maximum = 200;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(170, 45);
            this.trackBar1.TabIndex = 7;
            this.trackBar1.Value = 200;
            this.trackBar1.Visible = false;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // btnSlet
            // 
            this.btnSlet.Location = new System.Drawing.Point(12, 341);
            this.btnSlet.Name = "btnSlet";
            this.btnSlet.Size = new System.Drawing.Size(75, 23);
            this.btnSlet.TabIndex = 8;
            this.btnSlet.Text = "Slet";
            this.btnSlet.UseVisualStyleBackColor = true;
            this.btnSlet.Visible = false;
            this.btnSlet.Click += new System.EventHandler(this.btnSlet_Click);
            // 
            // lblTrackbar
            // 
            this.lblTrackbar.AutoSize = true;
            this.lblTrackbar.Location = new System.Drawing.Point(551, 34);
            this.lblTrackbar.Name = "lblTrackbar";
            this.lblTrackbar.Size = new System.Drawing.Size(75, 13);
            this.lblTrackbar.TabIndex = 9;
            this.lblTrackbar.Text = "Tempo indsæt";
            this.lblTrackbar.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 681);
            this.Controls.Add(this.lblTrackbar);
            this.Controls.Add(this.btnSlet);
            this.Controls.Add(this.btnRandom);
            this.Controls.Add(this.btnDeleteTree);
            this.Controls.Add(this.txtNy);
            this.Controls.Add(this.btnNy);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.trackBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Binary Search Tree (Maren K. Dalby) 14.februar 2013";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
