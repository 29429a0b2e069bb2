using System.Linq;
using System.Windows.Forms;
using ConvoiCanard.Common.Enum;
using ConvoiCanard.Controller;
using ConvoiCanard.Model;
using ConvoiCanard.View;
using Xunit;

// The forms share Mono's one Windows Forms driver, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConvoiCanard.Tests
{
    /// <summary>
    /// Joins a MainController to a real MainView as Main does, and reads the view's own controls.
    /// </summary>
    static class Pair
    {
        public static MainView Create(out MainController controller)
        {
            var view = new MainView();
            controller = new MainController(view, new Route());
            return view;
        }

        /// <summary>A road with one span, as the user builds it first.</summary>
        public static MainView Road(TraveeType type, bool mouillee, out MainController controller)
        {
            var view = Create(out controller);
            controller.AjouterRoute();
            controller.AjouterTravee(type, mouillee);
            return view;
        }

        public static TreeView TreeView(MainView view) => (TreeView)view.Controls.Find("treeView1", true)[0];

        /// <summary>The tree as text, e.g. "Route(Travee sec(Convoi(Canard),ObstacleFixe3))".</summary>
        public static string Tree(MainView view) => Text(TreeView(view).Nodes);

        static string Text(TreeNodeCollection nodes) =>
            string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Text(n.Nodes) + ")" : "")));

        public static string[] List(MainView view) =>
            ((ListBox)view.Controls.Find("listBox1", true)[0]).Items.Cast<string>().ToArray();

        public static void Click(MainView view, string button) => ((Button)view.Controls.Find(button, true)[0]).PerformClick();
    }
}
