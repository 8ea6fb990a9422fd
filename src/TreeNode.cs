/*
 * A binary search tree node that also carries position and animation state for drawing in a
 * Windows Forms picture box. Insert starts at the node it is called on and recurses left or right
 * by IComparable.CompareTo until it finds an empty child slot, then attaches the new node there.
 * The new node gets the owning Tree, its parent and a start position copied from the tree's root.
 * Insert reads myTree, so GivMeMyTree must have been called on a node before Insert runs on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tree
{
	public class TreeNode
	{	
		//Tegning - start------------------------------
			PictureBox theBoxNode = null;
			/// <summary>
			/// Set only through GivMeMyTree and null until then; Insert reads root and
			/// LastAddetNode from it.
			/// </summary>
			Tree myTree = null;
			
			Pen pen1 = new Pen(Color.Red, 4);
			public System.Collections.Generic.List<Point> listeAfPoints = new System.Collections.Generic.List<Point>();
			
			public bool kommetPaaPlads = false;
			
			int levelButtomUpLeftValue;
			int levelButtomUpRightValue;
			
			public int levelButtomUpLeft
			{
				get { return levelButtomUpLeftValue; }
				set { levelButtomUpLeftValue = value; }
			}
			public int levelButtomUpRight
			{
				get { return levelButtomUpRightValue; }
				set { levelButtomUpRightValue = value; }
			}
			
			
			public void GivMeMyTree(Tree t)
			{
				this.myTree = t;
			}
		//Tegning - slut------------------------------
	
			//Mit node indhold:
		    private int levelValue = 0;
		    public int level
		    {
		    	get { return levelValue; }
				set { levelValue = value; }
		    }
		    private int posXValue = 0;
			public int posX
			{
				get { return posXValue; }
				set { posXValue = value; }
			}
			private int posYValue = 0;
			public int posY
			{
				get { return posYValue; }
				set { posYValue = value; }
			}
			
			private int posXanimateToValue = 0;
			public int posXanimateTo
			{
				get { return posXanimateToValue; }
				set { posXanimateToValue = value; }
			}
			private int posYanimateToValue = 0;
			public int posYanimateTo
			{
				get { return posYanimateToValue; }
				set { posYanimateToValue = value; }
			}
			
			private TreeNode buttomUpChild;
			public TreeNode ButtomUpChild
			{
				get { return buttomUpChild; }
				set { buttomUpChild = value; }
			}
			
			//Mit node indhold - slut
			
			//Nodens oplysninger - start
				private TreeNode parrent;
				public TreeNode Parrent
				{
					get { return parrent; }
					set { parrent = value; }
				}
			//Nodens oplysninger - slut
			
			//To childs - start
				TreeNode aktuelNode = null; //Temp variabel til indsættelse af nye noder
				private TreeNode leftNode;
				public TreeNode LeftNode
				{
					get { return leftNode; }
					set { leftNode = value; }
				}
				private IComparable data;
				public IComparable Data
				{
					get
					{
						return data;
					}
					set
					{
						data = value;
					}
				}
				private TreeNode rightNode;
				public TreeNode RightNode
				{
					get { return rightNode; }
					set { rightNode = value; }
				}
				
				/// <summary>
				/// Leaves myTree and Parrent unset, so a node built here needs GivMeMyTree before
				/// Insert can be called on it.
				/// </summary>
				public TreeNode(IComparable nodeData, PictureBox f)
				{
					Data = nodeData;

					LeftNode = RightNode = null;
					theBoxNode = f;
				}
			//To childs - Slut
			
			
			public void Insert(IComparable insertValue, PictureBox pb)
		    {
				//Skaber en ny node:
		    	aktuelNode = new TreeNode(insertValue, theBoxNode);
		    	// The new node's current position and its animation target both start at the
		    	// root's current position.
		    	aktuelNode.posXanimateTo = myTree.root.posX; //Den startposition noden kommer fra.		    	
				aktuelNode.posYanimateTo = myTree.root.posY;
				
				aktuelNode.posX = myTree.root.posX; //Den startposition noden kommer fra.		    	
				aktuelNode.posY = myTree.root.posY;
				
				//Nu indsættes den, hvor den hører til:
				if ( insertValue.CompareTo(Data) < 0 )
					//Nu kigges på venstre side:
				{
					// Example: inserting 3 into a node holding 5 gives CompareTo < 0, so it goes
					// left and attaches here only if the left slot is empty.
					if ( LeftNode == null )
					{
						//Tegning - start--------------
						aktuelNode.GivMeMyTree(this.myTree);
						//Tegning - slut--------------
						
						aktuelNode.Parrent = this; 
						LeftNode = aktuelNode;
						
						// Records the node just attached, so the tree can reach it after the
						// recursion returns.
						myTree.LastAddetNode = aktuelNode;
						
						// Clears the temporary field, so the new node stays reachable from this
						// node only through LeftNode.
						aktuelNode = null;
					}
					else
					{
						LeftNode.Insert(insertValue, theBoxNode);
					}
				}
				else
				{
					// A value equal to Data (CompareTo == 0) matches neither branch, so it is not
					// inserted and the node made above is discarded.
					if ( insertValue.CompareTo(Data) > 0 )
					{
						if ( RightNode == null )
						{
							//Tegning - start--------------
							aktuelNode.GivMeMyTree(this.myTree);
							//Tegning - slut--------------
							
							aktuelNode.Parrent = this; 
							
							RightNode = aktuelNode;
							
							myTree.LastAddetNode = aktuelNode;
							
							aktuelNode = null;
						}
						else
						{
							RightNode.Insert(insertValue, theBoxNode);
						}
					}
				}
		    }			
	}
}
