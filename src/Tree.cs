using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace Tree
{
    public class Tree
    {
        //Til tegning under Indsæt
        System.Windows.Forms.PictureBox theBox = null;
        Form1 myForm = null;
        System.Drawing.Pen pen1 = new System.Drawing.Pen(Color.Black,2);
        Font drawFont = new Font("Arial", 14);
        SolidBrush drawBrush = new SolidBrush(Color.Black);
        StringFormat drawFormat = new StringFormat();

        // Tegnings textures skal optegnes i dette objekt      
        private Graphics gTree;
        public bool skalTegnesEndnuEngang = false;    // Om den skal tegne hele træet engang til
        public int tempoAnimationSleep = 1;           //Sleep tempo mellem rundene under tegnefasen !
        public int tegneHastigher = 10;               // Denne variabel viser hvor hurtigt den skal tegne

        // sidste indsatte node !
        public TreeNode LastAddetNode = null;

        public TreeNode root;
        private Pen p;

        //constructor
        public Tree() {
            root = null;
        }
        public void modtagGUI(PictureBox f, Form1 fo) {
            theBox = f;
            myForm = fo;
            drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
            p = new Pen(Color.Black, 2);
            // Width 4, height 10, unfilled: an open arrowhead at the child end of each line.
            p.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(4, 10, false);
            // The bitmap takes the box size at this moment. Layout also reads theBox.Width, so
            // this call must come before the first insert or paint.
            bmp = new Bitmap(theBox.Width, theBox.Height); 
            gTree = Graphics.FromImage(bmp);
        }
        //Grafid til et bitmap og ind i dette kaldes gTree !!!
        private Bitmap bmp;

        #region InsertNode
        //Insert node
        public void InsertNode(IComparable insertValue) {
            if (root == null) {

                // The first value becomes the root at the top centre of the box. Its animate-to
                // point equals its position, so it appears in place without moving. Every later
                // value is handed to the existing root.
                TreeNode nyRod = new TreeNode(insertValue, theBox);
                nyRod.levelButtomUpRight = -1;
                nyRod.levelButtomUpLeft = -1;

                root = nyRod;
                root.level = 0;
                root.posX = theBox.Width / 2;
                root.posY = 40;
                root.posXanimateTo = root.posX;
                root.posYanimateTo = root.posY;
                LastAddetNode = nyRod;

                nyRod.GivMeMyTree(this);
            }
            else {
                root.Insert(insertValue,theBox);
            }
        }
        
        #endregion

        public void sletNode(IComparable insertValue) {
        }

        #region Delete TreeNode
        
        //Entry methode
        public TreeNode delete(IComparable tal) {

            // On null nothing is changed, and the caller shows the not-found message.
            TreeNode s = findNodeToDelete(tal);

            if (s != null) {
                
                startDeleteNode(s);              

            }
            return s;

            
        }
        #region delete 3 cases tests
        /// <summary>
        /// Removes tn by relinking. A leaf is cut from its parent. A node with only a right child
        /// is replaced by that child. A node with a left child is replaced by the rightmost node of
        /// its left subtree, its in-order predecessor, which keeps left &lt; node &lt; right.
        /// </summary>
        public void startDeleteNode(TreeNode tn) {

            if (tn.LeftNode == null && tn.RightNode == null){
                if (tn == root) {
                    root = null;
                    return;
                }
                else if (tn.Parrent.LeftNode == tn) {
                    tn.Parrent.LeftNode = null;
                    return;
                }
                else if (tn.Parrent.RightNode == tn) {
                    tn.Parrent.RightNode = null;
                    return;
                }

                
            }
            else if (tn.LeftNode == null && tn.RightNode != null ||
                     tn.LeftNode != null && tn.RightNode == null ) {


                // Only a right child: it moves up into tn's place with its whole subtree.
                if (tn.LeftNode == null && tn.RightNode != null) {
                    if (tn == root) {
                        TreeNode højreNode = tn.RightNode;
                        root = højreNode;
                        højreNode.Parrent = null;

                        return;
                    }
                    else if (tn.Parrent.LeftNode == tn) {
                        TreeNode afR = tn.Parrent;
                        TreeNode højreNode = tn.RightNode;
                        afR.LeftNode = højreNode;
                        højreNode.Parrent = afR;
                        højreNode = null;
                        return;
                    }
                    else if (tn.Parrent.RightNode == tn) {
                        TreeNode afR = tn.Parrent;
                        TreeNode højreNode = tn.RightNode;
                        afR.RightNode = højreNode;
                        højreNode.Parrent = afR;
                        højreNode = null;
                        return;
                    }
                    return;
                }

                if (tn.LeftNode != null && tn.RightNode == null) {
                    if (tn == root) {
                        TreeNode findNRW = tn.LeftNode;
                        if (findNRW.RightNode != null) { // hvis den ikke har noget til højre for sig så ryger den ligeud.

                            //først hen til dette nr. 
                            while (findNRW.RightNode != null) {// så længe der går til højre så går den ned
                                findNRW = findNRW.RightNode;
                            }
                            // The predecessor has no right child, so its left subtree, if any,
                            // takes its place as its parent's right child. This must run while
                            // findNRW.Parrent still names the old parent and before
                            // findNRW.LeftNode is overwritten.
                            if (findNRW.LeftNode != null) {//hvis dette nummer har noget til venstre så skal den der tages i brug.
                              //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                                findNRW.Parrent.RightNode = findNRW.LeftNode;

                                //det barn skal rykke et spring op
                                findNRW.LeftNode.Parrent = findNRW.Parrent;
                                //så er den ude, nu skal den have  sin tidligere venstre og rigte tre på sin plads igen.
                                findNRW.LeftNode = tn.LeftNode;
                                tn.LeftNode.Parrent = findNRW;
                                //så rykker der en hvor den tidlegere var:
                                findNRW.Parrent = null;
                                root = findNRW;
                            }
                            else {
                                //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                                findNRW.Parrent.RightNode = null;
                                //så er den ude, nu skal den have  sin tidligere venstre.
                                findNRW.LeftNode = tn.LeftNode;
                                tn.LeftNode.Parrent = findNRW;
                                //så rykker der en hvor den tidlegere var:
                                findNRW.Parrent = null;
                                root = findNRW;
                            }

                        }
                        else {
                            //den er ud af træet
                            findNRW.Parrent = null;
                            root = findNRW;
                        }
                        // Nulling the parameter only clears this local copy. The removed node,
                        // which delete returns, keeps its old links.
                        tn = null;
                        return;
                    }
                    else if (tn.Parrent.LeftNode == tn) {

                        TreeNode findNRW = tn.LeftNode;
                        if (findNRW.RightNode != null) { // hvis den ikke har noget til højre for sig så ryger den ligeud.

                            //først hen til dette nr. 
                            while (findNRW.RightNode != null) {// så længe der går til højre så går den ned
                                findNRW = findNRW.RightNode;
                            }
                            if (findNRW.LeftNode != null) {//hvis dette nummer har noget til venstre så skal den der tages i brug.
                                //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                                findNRW.Parrent.RightNode = findNRW.LeftNode;

                                //det barn skal rykke et spring op
                                findNRW.LeftNode.Parrent = findNRW.Parrent;
                                //så er den ude, nu skal den have  sin tidligere venstre og rigte tre på sin plads igen.
                                findNRW.LeftNode = tn.LeftNode;
                                tn.LeftNode.Parrent = findNRW;
                                //så skal den nye regnes ind i system ved at lade den have en patent
                                findNRW.Parrent = tn.Parrent;
                                //Nu skal de andet to regnes ud
                                tn.Parrent.LeftNode = findNRW;
                            }
                            else {
                                //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                                findNRW.Parrent.RightNode = null;
                                //så er den ude, nu skal den have  sin tidligere venstre.
                                findNRW.LeftNode = tn.LeftNode;
                                tn.LeftNode.Parrent = findNRW;
                                //så skal den nye regnes ind i system ved at lade den have en patent
                                findNRW.Parrent = tn.Parrent;
                                //Nu skal de andet to regnes ud
                                tn.Parrent.LeftNode = findNRW;
                            }

                        }
                        else {
                            //den er ud af træet
                            findNRW.Parrent = tn.Parrent;
                            //Nu skal de andet to regnes ud
                            tn.Parrent.LeftNode = findNRW;
                        }
                        tn = null;
                        return;
                    }
                    else if (tn.Parrent.RightNode == tn) {
                        TreeNode findNRW = tn.LeftNode;
                        if (findNRW.RightNode != null) { // hvis den ikke har noget til højre for sig så ryger den ligeud.

                            //først hen til dette nr. 
                            while (findNRW.RightNode != null) {// så længe der går til højre så går den ned
                                findNRW = findNRW.RightNode;
                            }
                            if (findNRW.LeftNode != null) {//hvis dette nummer har noget til venstre så skal den der tages i brug.
                                //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                                findNRW.Parrent.RightNode = findNRW.LeftNode;

                                //det barn skal rykke et spring op
                                findNRW.LeftNode.Parrent = findNRW.Parrent;
                                //så er den ude, nu skal den have  sin tidligere venstre og rigte tre på sin plads igen.
                                findNRW.LeftNode = tn.LeftNode;
                                tn.LeftNode.Parrent = findNRW;
                                //så skal den nye regnes ind i system ved at lade den have en patent
                                findNRW.Parrent = tn.Parrent;
                                //Nu skal de andet to regnes ud
                                tn.Parrent.RightNode = findNRW;

                            }
                            else {
                                //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                                findNRW.Parrent.RightNode = null;
                                //så er den ude, nu skal den have  sin tidligere venstre.
                                findNRW.LeftNode = tn.LeftNode;
                                tn.LeftNode.Parrent = findNRW;
                                //så skal den nye regnes ind i system ved at lade den have en patent
                                findNRW.Parrent = tn.Parrent;
                                //Nu skal de andet to regnes ud
                                tn.Parrent.RightNode = findNRW;
                            }

                        }
                        else {
                            findNRW.Parrent = tn.Parrent;
                            //Nu skal de andet to regnes ud
                            tn.Parrent.RightNode = findNRW;
                        }
                        tn = null;
                        return;
                    }
                }
                
            }
            
            else if (tn.LeftNode != null && tn.RightNode != null) {
                if (tn == root) {
                    TreeNode findNRW = tn.LeftNode;
                    if (findNRW.RightNode != null) { // hvis den ikke har noget til højre for sig så ryger den ligeud.

                        //først hen til dette nr. 
                        while (findNRW.RightNode != null) {// så længe der går til højre så går den ned
                            findNRW = findNRW.RightNode;
                        }
                        if (findNRW.LeftNode != null) {//hvis dette nummer har noget til venstre så skal den der tages i brug.
                            //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                            findNRW.Parrent.RightNode = findNRW.LeftNode;

                            //det barn skal rykke et spring op
                            findNRW.LeftNode.Parrent = findNRW.Parrent;
                            //så er den ude, nu skal den have  sin tidligere venstre og rigte tre på sin plads igen.
                            findNRW.LeftNode = tn.LeftNode;
                            // Same relinking as the one-child case, but the predecessor also
                            // adopts tn's right subtree. Every value there is larger than the
                            // predecessor, so the order holds.
                            findNRW.RightNode = tn.RightNode;
                            tn.RightNode.Parrent = findNRW;
                            tn.LeftNode.Parrent = findNRW;
                            //så rykker der en hvor den tidlegere var:
                            findNRW.Parrent = null;
                            root = findNRW;
                        }
                        else {
                            //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                            findNRW.Parrent.RightNode = null;
                            //så er den ude, nu skal den have  sin tidligere venstre.
                            findNRW.LeftNode = tn.LeftNode;
                            findNRW.RightNode = tn.RightNode;
                            tn.RightNode.Parrent = findNRW;

                            tn.LeftNode.Parrent = findNRW;
                            //så rykker der en hvor den tidlegere var:
                            findNRW.Parrent = null;
                            root = findNRW;
                        }

                    }
                    else {
                        // The left child moves up with its own left subtree and takes tn's right
                        // subtree, which it lacked.
                        findNRW.Parrent = null;
                        root = findNRW;

                        //noget at give til højre sig
                        findNRW.RightNode = tn.RightNode;
                        tn.RightNode.Parrent = findNRW;
                    }
                    tn = null;

                    return;
                }
                else if (tn.Parrent.LeftNode == tn) {
                    TreeNode findNRW = tn.LeftNode;
                    if (findNRW.RightNode != null) { // hvis den ikke har noget til højre for sig så ryger den ligeud.

                        //først hen til dette nr. 
                        while (findNRW.RightNode != null) {// så længe der går til højre så går den ned
                            findNRW = findNRW.RightNode;
                        }
                        if (findNRW.LeftNode != null) {//hvis dette nummer har noget til venstre så skal den der tages i brug.
                            //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                            findNRW.Parrent.RightNode = findNRW.LeftNode;

                            //det barn skal rykke et spring op
                            findNRW.LeftNode.Parrent = findNRW.Parrent;
                            //så er den ude, nu skal den have  sin tidligere venstre og rigte tre på sin plads igen.
                            findNRW.LeftNode = tn.LeftNode;
                            findNRW.RightNode = tn.RightNode;
                            tn.RightNode.Parrent = findNRW;

                            tn.LeftNode.Parrent = findNRW;
                            //så skal den nye regnes ind i system ved at lade den have en patent
                            findNRW.Parrent = tn.Parrent;
                            //Nu skal de andet to regnes ud
                            tn.Parrent.LeftNode = findNRW;
                        }
                        else {
                            //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                            findNRW.Parrent.RightNode = null;
                            //så er den ude, nu skal den have  sin tidligere venstre.
                            findNRW.LeftNode = tn.LeftNode;
                            findNRW.RightNode = tn.RightNode;
                            tn.RightNode.Parrent = findNRW;

                            tn.LeftNode.Parrent = findNRW;
                            //så skal den nye regnes ind i system ved at lade den have en patent
                            findNRW.Parrent = tn.Parrent;
                            //Nu skal de andet to regnes ud
                            tn.Parrent.LeftNode = findNRW;
                        }

                    }
                    else {
                        findNRW.Parrent = tn.Parrent;
                        //Nu skal de andet to regnes ud
                        tn.Parrent.LeftNode = findNRW;

                        //Der skal hænges noget på hægten
                        findNRW.RightNode = tn.RightNode;
                        tn.RightNode.Parrent = findNRW;
                    }

                    tn = null;
                    return;

                }
                else if (tn.Parrent.RightNode == tn) {
                    TreeNode findNRW = tn.LeftNode;
                    if (findNRW.RightNode != null) { // hvis den ikke har noget til højre for sig så ryger den ligeud.

                        //først hen til dette nr. 
                        while (findNRW.RightNode != null) {// så længe der går til højre så går den ned
                            findNRW = findNRW.RightNode;
                        }
                        if (findNRW.LeftNode != null) {//hvis dette nummer har noget til venstre så skal den der tages i brug.
                            //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                            findNRW.Parrent.RightNode = findNRW.LeftNode;

                            //det barn skal rykke et spring op
                            findNRW.LeftNode.Parrent = findNRW.Parrent;
                            //så er den ude, nu skal den have  sin tidligere venstre og rigte tre på sin plads igen.
                            findNRW.LeftNode = tn.LeftNode;
                            findNRW.RightNode = tn.RightNode;
                            tn.RightNode.Parrent = findNRW;
                            tn.LeftNode.Parrent = findNRW;
                            //så skal den nye regnes ind i system ved at lade den have en patent
                            findNRW.Parrent = tn.Parrent;
                            //Nu skal de andet to regnes ud
                            tn.Parrent.RightNode = findNRW;

                        }
                        else {
                            //den har jo sig selv som patrent, så den bruge dette og gøre sin parren høje til sit venstre barn.
                            findNRW.Parrent.RightNode = null;
                            //så er den ude, nu skal den have  sin tidligere venstre.
                            findNRW.LeftNode = tn.LeftNode;
                            findNRW.RightNode = tn.RightNode;
                            tn.RightNode.Parrent = findNRW;
                            tn.LeftNode.Parrent = findNRW;
                            //så skal den nye regnes ind i system ved at lade den have en patent
                            findNRW.Parrent = tn.Parrent;
                            //Nu skal de andet to regnes ud
                            tn.Parrent.RightNode = findNRW;
                        }

                    }
                    else {
                        findNRW.Parrent = tn.Parrent;
                        findNRW.RightNode = tn.RightNode;
                        tn.RightNode.Parrent = findNRW;
                        //Nu skal de andet to regnes ud
                        tn.Parrent.RightNode = findNRW;

                    }
                    tn = null;
                }
            }
        }
        #endregion
        #endregion

        #region Find Node to delete
        //Helper
        public TreeNode findNodeToDelete(IComparable tal) {
            bool findes = false;
            TreeNode kørSidenIgennem = root;
            while (!findes && kørSidenIgennem != null) {
                // Stops at the first node equal to tal, so one call finds one copy of a duplicate
                // value. The form stores and searches Int32, and Int32.CompareTo(object) throws
                // ArgumentException for a boxed value of another type.
                if (kørSidenIgennem.Data.CompareTo(tal) == 0) {
                    findes = true;
                }
                else if (kørSidenIgennem.Data.CompareTo(tal) > 0) {
                    kørSidenIgennem = kørSidenIgennem.LeftNode;
                }
                else if (kørSidenIgennem.Data.CompareTo(tal) < 0) {
                    kørSidenIgennem = kørSidenIgennem.RightNode;
                }
            }

            // Null when the value is absent or the tree is empty.
            return kørSidenIgennem;
        }
        #endregion

        #region XY position
        //xy position
        public void TopDownXandYposition() {
            if (root != null) {
                // The helper's root branch replaces these with half the box width and 40, and
                // ignores the x and y passed in.
                root.posX = 600;
                root.posY = 20;
                TopDownXandYpositionHelper(root, 0, "root", root.posX, root.posY);
            }
        }
        /// <summary>
        /// Sets each node's target from its parent's target. Actual positions reach it only through
        /// the paint animation. Each level sits 70 pixels below its parent.
        /// </summary>
        private void TopDownXandYpositionHelper(TreeNode node, int level, String LeftOrRight, int x, int y) {
            if (node != null) {
                if (LeftOrRight.Equals("root")) {
                    node.level = 0;
                    node.posX = theBox.Width / 2;
                    node.posY = 40;
                    node.posXanimateTo = theBox.Width / 2;
                    node.posYanimateTo = 40;
                    node.listeAfPoints.Add(new Point(node.posXanimateTo, node.posYanimateTo));
                    TopDownXandYpositionHelper(node.LeftNode, node.level + 1, "left", node.posXanimateTo, node.posYanimateTo);
                    TopDownXandYpositionHelper(node.RightNode, node.level + 1, "right", node.posXanimateTo, node.posYanimateTo);
                }
                if (LeftOrRight.Equals("left")) {
                    node.level = level;


                    double nivau = level;
                    // The horizontal offset from the parent is 300 / level², truncated: level 1
                    // gives 300, level 2 gives 75, level 3 gives 33, level 4 gives 18, level 5
                    // gives 12. Level is always 1 or more here, so the division is never by zero.
                    int offsetFromParent = (int)(50 / (nivau * (nivau / 6)));
                    node.posXanimateTo = x - offsetFromParent;

                    node.posYanimateTo = y + 70;


                    TopDownXandYpositionHelper(node.LeftNode, level + 1, "left", node.posXanimateTo, node.posYanimateTo);
                    TopDownXandYpositionHelper(node.RightNode, level + 1, "right", node.posXanimateTo, node.posYanimateTo);
                }
                if (LeftOrRight.Equals("right")) {
                    node.level = level;


                    double nivau = level;
                    int offsetFromParent = (int)(50 / (nivau * (nivau / 6)));
                    node.posXanimateTo = x + offsetFromParent;

                    node.posYanimateTo = y + 70;

                    // Child order does not matter here, since each target depends only on the
                    // parent's.
                    TopDownXandYpositionHelper(node.RightNode, level + 1, "right", node.posXanimateTo, node.posYanimateTo);
                    TopDownXandYpositionHelper(node.LeftNode, level + 1, "left", node.posXanimateTo, node.posYanimateTo);
                }
            }
        }
        #endregion

        #region Paint Tree Methods


        public void PaintTree() {
            // Needs modtagGUI to have run first, since bmp and the first gTree are created there.
            gTree.Dispose();
            gTree = Graphics.FromImage(bmp);
            gTree.Clear(Color.White);

            if (root != null) {
                PaintOneNode(this.root);
                // Each frame clears and redraws the whole tree on the UI thread, and drawCircle
                // sets the flag again while any node is still moving. Thread.Sleep blocks the form
                // between frames, so Update is needed to push each frame to the screen.
                while (skalTegnesEndnuEngang) {
                    skalTegnesEndnuEngang = false;
                    Thread.Sleep(tempoAnimationSleep);
                    gTree.Clear(Color.White);
                    PaintOneNode(this.root); 
                    theBox.Image = bmp;
                    theBox.Update();
                }
            }


            theBox.Image = bmp;
            theBox.Update();
        }        
        public void PaintOneNode(TreeNode node) {
            // Breadth-first walk that uses the list as a queue. Every parent is drawn, and moved
            // one step, before its children.
            List<TreeNode> NodeToPaintOnScreen = new List<TreeNode>();
            NodeToPaintOnScreen.Add(node);
            while (NodeToPaintOnScreen.Count > 0) {
                TreeNode current = NodeToPaintOnScreen[0];
                NodeToPaintOnScreen.RemoveAt(0);
                drawCircle(current);
                drawArrow(current);

                if (current.LeftNode != null) {
                    NodeToPaintOnScreen.Add(current.LeftNode);
                }
                if (current.RightNode != null) {
                    NodeToPaintOnScreen.Add(current.RightNode);
                }
            }
        }
        public void drawCircle(TreeNode n) {
            gTree.DrawEllipse(pen1, n.posX, n.posY, 30, 30);
            drawFont.Dispose();
            drawFont = new Font("Arial", 12);
            gTree.DrawString(n.Data.ToString(), drawFont, drawBrush, n.posX + 2, n.posY + 4);

            //Knude tegnings operationen
            if (n.Parrent != null)
                if (n.posXanimateTo == n.posX && n.posYanimateTo == n.posY) {
                    // Only nodes with a Parrent reach this block, so the root is drawn where it
                    // stands and never animates.
                    n.kommetPaaPlads = true;
                }
                else {
                    // Any node still off its slot makes PaintTree run one more frame.
                    skalTegnesEndnuEngang = true;


                    //Først skal der dannes et array eller en liste af TreeNodes som går fra root til den noden der skal manipuleres med
                    List<TreeNode> myListOfNodesWay = new List<TreeNode>();

                    // Builds the path root first. Walking up through Parrent and inserting each
                    // node at the front leaves the root at index 0 and n last.
                    for (TreeNode jc = n; jc != null; jc = jc.Parrent) {
                        myListOfNodesWay.Insert(0, jc);

                    }

                    //vi står nu i den position der skal flyttes til hvis det viser sig ikke at være kommet på plads endda
                    while (n.posY >= myListOfNodesWay[0].posY) {
                        myListOfNodesWay.RemoveAt(0);

                        //alt i vejen i Listen er forbi og ingen ting at gå efter eller fra
                        if (myListOfNodesWay.Count == 1) {

                            // Only the moving node itself is left, so it is swapped for a new node
                            // with no data placed on its target. The node is never measured
                            // against itself, and its last leg aims at its final spot.
                            TreeNode ghostRoot = new TreeNode(null, null);
                            ghostRoot.posX = n.posXanimateTo;
                            ghostRoot.posY = n.posYanimateTo;

                            myListOfNodesWay.RemoveAt(0);
                            myListOfNodesWay.Add(ghostRoot);
                            break;
                        }
                    }

                    //Det der skal testes
                    TreeNode TegneFra = myListOfNodesWay[0];

                    if (TegneFra != null) {
                        Console.WriteLine("TegneFra er NULL");

                        if (TegneFra.posY > n.posY) {
                            // Moves one axis per frame by tegneHastigher pixels, whichever axis
                            // has the larger remaining distance. dx may be negative when the node
                            // is slightly right of its aim. At speed 10, dx 35 and dy 20 moves
                            // right, leaving dx 25; dx 5 and dy 20 moves down. Steps are not
                            // clamped, so a node may pass its aim by up to one step.
                            if (TegneFra.posX > n.posX - tegneHastigher) {
                                //hvis x positionen kun er lidt over, højre position ændr min positon med en x en
                                int tempX = TegneFra.posX - n.posX;
                                int tempY = TegneFra.posY - n.posY;
                                if (tempX > tempY) {
                                    n.posX = n.posX + tegneHastigher;
                                }
                                else {
                                    n.posY = n.posY + tegneHastigher;
                                }
                            }
                            else if (TegneFra.posX <= n.posX + tegneHastigher) {
                                //x positionen ligger til venstre, så flyttes den mod venstre eller ned
                                int tempX = n.posX - TegneFra.posX;
                                // Here the aim lies more than one step to the left. tempX is the
                                // leftward distance, and the same larger-distance rule picks left
                                // or down.
                                int tempY = TegneFra.posY - n.posY;
                                if (tempX > tempY) {
                                    n.posX = n.posX - tegneHastigher;
                                }
                                else {
                                    n.posY = n.posY + tegneHastigher;
                                }
                            }
                        }
                        else {
                            // Reached only when the aim is level with or above the node. After the
                            // loop above, that can only be the temporary node on the target, so
                            // this snaps the node exactly onto its final slot.
                            n.posX = n.posXanimateTo;
                            n.posY = n.posYanimateTo;
                            n.kommetPaaPlads = true;
                        }
                    }
                    else {
                        n.posX = n.posXanimateTo;
                        n.posY = n.posYanimateTo;
                        n.kommetPaaPlads = true;
                    }
                }
        }
        public void drawArrow(TreeNode n) {
            

            // An arrow is drawn only to a child already marked placed. Children are drawn after
            // their parent in the same pass, so a child that arrives in one frame gets its arrow
            // from the next frame on. Lines run from the bottom centre of the parent's 30-pixel
            // circle to the top centre of the child's.
            if (n.LeftNode != null && n.LeftNode.kommetPaaPlads) {
                gTree.DrawLine(p, n.posX + 15, n.posY + 30, n.LeftNode.posX + 15, n.LeftNode.posY);
            }
            if (n.RightNode != null && n.RightNode.kommetPaaPlads) {
                gTree.DrawLine(p, n.posX + 15, n.posY + 30, n.RightNode.posX + 15, n.RightNode.posY);
            }
        }
        #endregion
    }
}
