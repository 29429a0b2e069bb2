/*
 * Windows Forms window that shows a Route as a tree of travees, convoys, canards and obstacles and
 * forwards each button click and tree selection to an IController, reading types and positions
 * from input dialogs first. UpdateView asks the controller's IsAllowed and redraws the tree and
 * buttons only when it returns true. In both cases it prepends the returned messages to the list
 * box. SetController must be called before any click or UpdateView, since every handler calls
 * _controller.
 */
using ConvoiCanard.Common.Enum;
using ConvoiCanard.Common.InputBox;
using ConvoiCanard.Common.Interface;
using ConvoiCanard.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ConvoiCanard.View
{
    public partial class MainView : Form, IView
    {
        #region Field

        /// <summary>
        /// Set only through SetController and null until then. Every click handler and UpdateView
        /// call it.
        /// </summary>
        private IController _controller;

        #endregion Field

        #region Constructor

        /// <summary>
        /// Constructeur
        /// </summary>
        public MainView()
        {
            InitializeComponent();
            // InitView must follow InitializeComponent because the buttons it disables are created
            // there. The window starts with only Ajouter Route usable.
            InitView();
        }

        #endregion Constructor

        #region Public Method

        public void SetController(IController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Initialise la boite de dialogue
        /// </summary>
        public void InitView()
        {
            buttonAjouterRoute.Enabled = true;
            buttonAjouteTravee.Enabled = false;
            buttonSupprimerTravee.Enabled = false;
            buttonAjouterConvoi.Enabled = false;
            buttonSupprimerConvoi.Enabled = false;
            buttonSupprimerCanard.Enabled = false;
            buttonAjouterCanard.Enabled = false;
            buttonAjouterObstacle.Enabled = false;
            buttonSupprimerObstacle.Enabled = false;
        }

        private void MainView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Met a jour l'ui avec un element du model
        /// </summary>
        /// <param name="route">element de la route</param>
        public void UpdateView(Route route)
        {
            // IsAllowed fills errorList through ref, and its result decides whether the tree and
            // buttons are redrawn from route.
            List<string> errorList = new List<string>();
            Route updatedroute = new Route();

            if (_controller.IsAllowed(ref errorList, ref updatedroute))
            {
                UpdateTreeView(route);
                UpdateButton(route);
                UpdateListBox(errorList);
            }
            else
            {
                // When refused, only the messages are added, and the tree and buttons keep their
                // previous state.
                UpdateListBox(errorList);
            }
        }

        /// <summary>
        /// met a jour la view avec les informations
        /// </summary>
        /// <param name="errorList">liste des messages</param>
        private bool UpdateListBox(List<string> errorList)
        {
            foreach (var error in errorList)
            {
                // Inserting at 0 puts the newest text on top, so a list [a, b] appears as b, then
                // a, above older entries.
                listBox1.Items.Insert(0, error);
            }

            return false;
        }

        /// <summary>
        /// met a jour l'ui avec tout le model
        /// </summary>
        /// <param name="route">la route total</param>
        private bool UpdateTreeView(Route route)
        {
            // The tree is rebuilt from scratch on every update. A null route leaves it empty.
            treeView1.Nodes.Clear();
            if (route != null) {
                treeView1.Nodes.Add(new TreeNode("Route"));
            }
            else
            {
                return false;
            }

            if (route.TraveeList != null && route.TraveeList.Count > 0)
            {
                // index equals the travee's position because exactly one child node is added per
                // travee, and it is used to reach that node for nested children.
                var index = 0;
                foreach (var travee in route.TraveeList)
                {
                    treeView1.Nodes[0].Nodes.Add(travee.GetType().Name + (travee.EstMouillee ? " mouillée" : " sec"));
                    if (travee.Convoi != null)
                    {
                        // The Convoi node is added first, so it is Nodes[0] of the travee node,
                        // which the canard loop below relies on.
                        treeView1.Nodes[0].Nodes[index].Nodes.Add(new TreeNode("Convoi"));
                        if (travee.Convoi.CanardList != null && travee.Convoi.CanardList.Count > 0)
                        {
                            foreach (var canard in travee.Convoi.CanardList)
                            {
                                treeView1.Nodes[0].Nodes[index].Nodes[0].Nodes.Add(new TreeNode(canard.GetType().Name));
                            }
                        }
                    }

                    if (travee.ObstacleList != null && travee.ObstacleList.Count > 0)
                    {
                        foreach (var obstacle in travee.ObstacleList)
                        {
                            // Obstacles sit beside the Convoi node. PositionX is appended with no
                            // separator, so position 3 gives the class name directly followed by
                            // 3.
                            treeView1.Nodes[0].Nodes[index].Nodes.Add(new TreeNode(obstacle.GetType().Name + obstacle.PositionX));
                        }
                    }

                    index++;
                }
            }

            treeView1.ExpandAll();
            return false;
        }

        /// <summary>
        /// met a jour les boutons en fonction du model
        /// </summary>
        /// <param name="route">la route complete</param>
        public bool UpdateButton(Route route)
        {
            var selectedTraveeIndex = GetSelectedTraveeIndex();
            if (route == null)
            {
                // With no route, the buttons keep whatever InitView or the last update set.
                return false;
            }

            // Ajouter Travée is usable once a route exists, and Supprimer Travée only while at
            // least one travee exists.
            buttonAjouteTravee.Enabled = true;
            buttonSupprimerTravee.Enabled = route.TraveeList != null && route.TraveeList.Count > 0;

            if (route.TraveeList == null || selectedTraveeIndex == -1)
            {
                return false;
            }

            // These checks run over every travee, not only the selected one. With a convoy on
            // travee 0 and none on travee 1, both Ajouter Convoi and Supprimer Convoi are enabled.
            buttonAjouterConvoi.Enabled = route.TraveeList.Any(x => x.Convoi == null);
            buttonSupprimerConvoi.Enabled = route.TraveeList.Any(x => x.Convoi != null);
            // Adding a canard needs only an existing convoy, even an empty one.
            buttonAjouterCanard.Enabled = route.TraveeList.Any(x => x.Convoi != null);
            buttonSupprimerCanard.Enabled =
                route.TraveeList.Any(
                    x => x.Convoi != null && x.Convoi.CanardList != null && x.Convoi.CanardList.Count > 0);
            buttonSupprimerObstacle.Enabled =
                route.TraveeList.Any(
                    x => x.ObstacleList != null && x.ObstacleList.Count > 0);
            // A single travee is enough to allow adding an obstacle.
            buttonAjouterObstacle.Enabled = route.TraveeList.Count > 0;

            return false;
        }

        #endregion Public Method

        #region Controller

        private void buttonAjouteRoute_Click(object sender, EventArgs e)
        {
            _controller.AjouterRoute();
        }

        private void buttonAjoutetravee_Click(object sender, EventArgs e)
        {
            // These defaults are sent if GetResult leaves them unchanged. The int maps by
            // declaration order: 0 Normal, 1 Garnotte, 2 Asphalte.
            var type = 0;
            var mouillee = false;
            new InputChooseTraveeType().GetResult(ref type, ref mouillee);
            _controller.AjouterTravee((TraveeType)type, mouillee);
        }

        private void buttonSupprimerTravee_Click(object sender, EventArgs e)
        {
            _controller.SupprimerTravee();
        }

        private void buttonAjouterConvoi_Click(object sender, EventArgs e)
        {
            _controller.AjouterConvoi();
        }

        /// <summary>
        /// retourne l'index de l'element selectionné dans le treeview
        /// </summary>
        /// <returns>l'index selectionné dans le treeview</returns>
        public int GetSelectedTraveeIndex()
        {
            // With nothing selected the method returns 0, the same value as the first travee.
            if (treeView1.SelectedNode != null)
            {
                // A selected convoy, duck or obstacle stands for the span it belongs to, the node
                // at level 1; the root "Route" node gives 0.
                var node = treeView1.SelectedNode;
                // For example, a canard node is at level 3, its convoy at 2 and its travee at 1,
                // so two steps up give the travee's position in the list.
                while (node.Level > 1)
                    node = node.Parent;
                return node.Index;
            }

            return 0;
        }

        private void buttonSupprimerConvoi_Click(object sender, EventArgs e)
        {
            _controller.SupprimerConvoi();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs on each selection change, so picking a canard or obstacle reports the index of
            // the travee holding it.
            _controller.SelectedTraveeChanged(GetSelectedTraveeIndex());
        }

        private void buttonAjouterCanard_Click(object sender, EventArgs e)
        {
            var type = 0;
            // Cast by declaration order: 0 Canard, 1 CanardEnPlastique, 2 CanardEnSurpoid.
            new InputChooseCanardType().GetResult(ref type);
            _controller.AjouterCanard((CanardType)type);
        }

        private void buttonSupprimerCanard_Click(object sender, EventArgs e)
        {
            _controller.SupprimerCanard();
        }

        private void buttonDroite_Click(object sender, EventArgs e)
        {
            // An empty string means the move is allowed. Any other text is the reason for refusal.
            var message = _controller.Inv_PeutChangerTraveeDroite();
            if (message == "")
            {
                _controller.ChangerDeTravee(Direction.Droite);
            }
            else
            {
                // A refusal goes straight into the list box without UpdateView, and
                // ChangerDeTravee is not called.
                listBox1.Items.Insert(0, message);
            }
        }

        private void buttonAjouterObstacle_Click(object sender, EventArgs e)
        {
            var type = 0;
            var position = 0;
            // The first value is cast to ObstacleType; the second is passed as the position.
            new InputChooseObstacleType().GetResult(ref type, ref position);
            // 0 maps to ObstacleFixe and 1 to ObstacleMobile.
            _controller.AjouterObstacle((ObstacleType)type, position);
        }

        private void buttonGauche_Click(object sender, EventArgs e)
        {
            // Mirrors the right-hand button, using the Gauche check and direction.
            var message = _controller.Inv_PeutChangerTraveeGauche();
            if (message == "")
            {
                _controller.ChangerDeTravee(Direction.Gauche);
            }
            else
            {
                listBox1.Items.Insert(0, message);
            }
        }

        #endregion Controller

        private void buttonSupprimerObstacle_Click(object sender, EventArgs e)
        {
            // UpdateButton enables this button only while some travee holds at least one obstacle.
            _controller.SupprimerObstacle();
        }
    }
}
