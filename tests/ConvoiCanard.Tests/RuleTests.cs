using System;
using ConvoiCanard.Common.Enum;
using ConvoiCanard.Controller;
using ConvoiCanard.View;
using Xunit;
using static ConvoiCanard.Tests.Pair;

namespace ConvoiCanard.Tests
{
    public class RuleTests
    {
        static MainView ConvoiOn(TraveeType type, bool mouillee, out MainController controller)
        {
            var view = Road(type, mouillee, out controller);
            controller.AjouterConvoi();
            return view;
        }

        static void AssertRefused(MainView view, Action change, string message)
        {
            var before = Tree(view);
            change();
            Assert.Contains(message, List(view));
            Assert.Equal(before, Tree(view));
        }

        [Fact]
        public void NonPlasticDuckOnWetSpan_IsRefused()
        {
            var view = ConvoiOn(TraveeType.Normal, true, out var controller);
            AssertRefused(view, () => controller.AjouterCanard(CanardType.Canard), "Canard pas en plastique sur route mouillée interdit!!");
        }

        [Fact]
        public void OverweightDuckOnGravel_IsRefused()
        {
            var view = ConvoiOn(TraveeType.Garnotte, false, out var controller);
            AssertRefused(view, () => controller.AjouterCanard(CanardType.CanardEnSurpoid), "Canard en surpoid sur route en garnotte interdit!");
        }

        [Fact]
        public void ThirdDuck_IsRefused()
        {
            var view = ConvoiOn(TraveeType.Normal, false, out var controller);
            controller.AjouterCanard(CanardType.Canard);
            controller.AjouterCanard(CanardType.Canard);
            AssertRefused(view, () => controller.AjouterCanard(CanardType.Canard), "Taille maximum du convoi atteinte!");
        }

        [Fact]
        public void SecondConvoi_IsRefused()
        {
            // The first convoi, with a duck and an obstacle, is on the second span.
            var view = Road(TraveeType.Normal, false, out var controller);
            controller.AjouterTravee(TraveeType.Normal, false);
            var tree = TreeView(view);
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            controller.AjouterConvoi();
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            controller.AjouterObstacle(ObstacleType.ObstacleFixe, 10);
            controller.AjouterCanard(CanardType.Canard);
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            AssertRefused(view, () => controller.AjouterConvoi(), "Un seul convoi par route!!!");
        }

        [Fact]
        public void ObstacleInTheNewConvoisPath_IsRefused()
        {
            var view = ConvoiOn(TraveeType.Normal, false, out var controller);
            controller.AjouterCanard(CanardType.Canard);
            // One duck spaced by 3 covers positions 0 to 3.
            AssertRefused(view, () => controller.AjouterObstacle(ObstacleType.ObstacleFixe, 2), "un obstacle se dresse sur le chemin!!! ");
            controller.AjouterObstacle(ObstacleType.ObstacleFixe, 4);
            Assert.Equal("Route(Travee sec(Convoi(Canard),ObstacleFixe4))", Tree(view));
        }

        [Fact]
        public void RefusedChangeOnGravel_KeepsTheObstacles()
        {
            var view = Road(TraveeType.Garnotte, false, out var controller);
            controller.AjouterObstacle(ObstacleType.ObstacleFixe, 10);
            controller.AjouterConvoi();
            AssertRefused(view, () => controller.AjouterCanard(CanardType.CanardEnSurpoid), "Canard en surpoid sur route en garnotte interdit!");
            controller.AjouterCanard(CanardType.Canard);
            Assert.Equal("Route(TraveeEnGarnotte sec(Convoi(Canard),ObstacleFixe10))", Tree(view));
        }
    }
}
