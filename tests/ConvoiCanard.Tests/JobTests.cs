using System.Linq;
using System.Windows.Forms;
using ConvoiCanard.Common.Enum;
using Xunit;
using static ConvoiCanard.Tests.Pair;

namespace ConvoiCanard.Tests
{
    public class JobTests
    {
        [Fact]
        public void Start_EnablesOnlyAjouterRouteAndTheArrows()
        {
            var view = Create(out _);
            var enabled = view.Controls.OfType<Button>().Where(b => b.Enabled).Select(b => b.Name).OrderBy(n => n);
            Assert.Equal(new[] { "buttonAjouterRoute", "buttonDroite", "buttonGauche" }, enabled);
            view.Show();
            Click(view, "buttonDroite");
            Assert.Equal("pas de travée a droite!!!! ", List(view)[0]);
            view.Close();
        }

        [Fact]
        public void AjouterRoute_ShowsRouteAndEnablesAjouterTravee()
        {
            // A new road replaces one that had a convoi.
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterConvoi();
            controller.AjouterRoute();
            Assert.Equal("Route", Tree(view));
            Assert.True(view.Controls.Find("buttonAjouteTravee", true)[0].Enabled);
            Assert.False(view.Controls.Find("buttonSupprimerConvoi", true)[0].Enabled);
        }

        [Fact]
        public void AjouterTravee_ShowsItsTypeAndWetness()
        {
            var view = Road(TraveeType.Garnotte, true, out var controller);
            controller.AjouterTravee(TraveeType.Asphalte, false);
            Assert.Equal("Route(TraveeEnGarnotte mouillée,TraveeEnAsphalte sec)", Tree(view));
        }

        [Fact]
        public void SupprimerTravee_RemovesTheLastSpan()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterTravee(TraveeType.Asphalte, true);
            controller.SupprimerTravee();
            Assert.Equal("Route(Travee sec)", Tree(view));
        }

        [Fact]
        public void AjouterConvoi_PutsTheConvoiOnTheSpan()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterConvoi();
            Assert.Equal("Route(Travee sec(Convoi))", Tree(view));
        }

        [Fact]
        public void SupprimerConvoi_RemovesTheConvoi()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterConvoi();
            controller.SupprimerConvoi();
            Assert.Equal("Route(Travee sec)", Tree(view));
        }

        [Fact]
        public void AjouterCanard_PutsTheDuckInTheConvoi()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterConvoi();
            controller.AjouterCanard(CanardType.CanardEnPlastique);
            Assert.Equal("Route(Travee sec(Convoi(CanardEnPlastique)))", Tree(view));
        }

        [Fact]
        public void SupprimerCanard_RemovesTheLastDuck()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterConvoi();
            controller.AjouterCanard(CanardType.Canard);
            controller.AjouterCanard(CanardType.CanardEnSurpoid);
            controller.SupprimerCanard();
            Assert.Equal("Route(Travee sec(Convoi(Canard)))", Tree(view));
            controller.SupprimerCanard();
            controller.SupprimerCanard();
            Assert.Equal("Route(Travee sec(Convoi))", Tree(view));
        }

        [Fact]
        public void Arrows_MoveTheConvoiAndListTheEnds()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterTravee(TraveeType.Asphalte, false);
            view.Show();
            Click(view, "buttonDroite");
            Assert.Equal("pas de travée a droite!!!! ", List(view)[0]);
            controller.AjouterConvoi();
            controller.AjouterCanard(CanardType.Canard);
            Click(view, "buttonDroite");
            Assert.Equal("Route(Travee sec,TraveeEnAsphalte sec(Convoi(Canard)))", Tree(view));
            Click(view, "buttonDroite");
            Assert.Equal("pas de travée a droite!!!! ", List(view)[0]);
            Click(view, "buttonGauche");
            Assert.Equal("Route(Travee sec(Convoi(Canard)),TraveeEnAsphalte sec)", Tree(view));
            Click(view, "buttonGauche");
            Assert.Equal("pas de travée a gauche!!!! ", List(view)[0]);
            view.Close();
        }

        [Fact]
        public void AjouterObstacle_ShowsItsTypeAndPosition()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterObstacle(ObstacleType.ObstacleFixe, 3);
            controller.AjouterObstacle(ObstacleType.ObstacleMobile, 7);
            Assert.Equal("Route(Travee sec(ObstacleFixe3,ObstacleMobile0))", Tree(view));
        }

        [Fact]
        public void SupprimerObstacle_RemovesTheLastObstacle()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterObstacle(ObstacleType.ObstacleFixe, 2);
            controller.AjouterObstacle(ObstacleType.ObstacleFixe, 4);
            controller.SupprimerObstacle();
            Assert.Equal("Route(Travee sec(ObstacleFixe2))", Tree(view));
        }

        [Fact]
        public void SelectedChildNode_ActsOnItsSpan()
        {
            var view = Road(TraveeType.Normal, false, out var controller);
            var tree = TreeView(view);
            controller.AjouterTravee(TraveeType.Normal, true);
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            controller.AjouterObstacle(ObstacleType.ObstacleFixe, 3);
            tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0];
            controller.AjouterConvoi();
            Assert.Equal("Route(Travee sec,Travee mouillée(Convoi,ObstacleFixe3))", Tree(view));
        }
    }
}
