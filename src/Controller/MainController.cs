/*
 * Connects MainView to a Route model. Each edit method first deep-copies the route into
 * _routeBefore, then changes _route, then redraws the view. Methods that act on "the selected
 * span" ask the view for its index. IsAllowed runs five rule checks that each return a message, or
 * an empty string when the rule holds. If any message is non-empty, it puts back the snapshot from
 * the latest edit. The two Inv_PeutChangerTravee checks give the conditions under which
 * ChangerDeTravee stays in range.
 */
using System.Collections.Generic;
using System.Linq;
using ConvoiCanard.Common.Enum;
using ConvoiCanard.Common.Interface;
using ConvoiCanard.Model;
using ConvoiCanard.View;

namespace ConvoiCanard.Controller
{
    public class MainController : IController
    {
        #region Fields

        private Route _route;
        /// <summary>
        /// Snapshot of the route from before the latest edit, which IsAllowed restores when a check
        /// fails. It stays null until the first edit other than AjouterRoute.
        /// </summary>
        private Route _routeBefore;
        private readonly MainView _view;
        #endregion

        #region Constructors

        public MainController(MainView view, Route model)
        {
            _view = view;
            // Registers this controller with the view so that view events reach it; the view is
            // not redrawn here.
            _view.SetController(this);
            _route = model;
        }

        #endregion

        #region Public Methods

        public void AjouterRoute()
        {
            // Takes no snapshot, so _routeBefore still holds the one from the previous edit.
            _route = new Route();
            _view.UpdateView(_route);
        }

        public void AjouterTravee(TraveeType type, bool mouillee)
        {
            // Deep copy through Route.Clone, taken before any change so that IsAllowed can roll
            // back this edit.
            _routeBefore = _route.Clone() as Route;
            if (_route.TraveeList == null)
                _route.TraveeList = new List<Travee>();
            switch (type)
            {
                case TraveeType.Normal:
                    _route.TraveeList.Add(new Travee(mouillee));
                    break;
                case TraveeType.Garnotte:
                    _route.TraveeList.Add(new TraveeEnGarnotte(mouillee));
                    break;
                case TraveeType.Asphalte:
                    _route.TraveeList.Add(new TraveeEnAsphalte(mouillee));
                    break;
            }
            _view.UpdateView(_route);
        }

        public void SupprimerTravee()
        {
            _routeBefore = _route.Clone() as Route;
            // Removes the last span. On a null or empty list nothing changes, but the snapshot and
            // redraw still happen.
            if (_route.TraveeList != null && _route.TraveeList.Count > 0)
                _route.TraveeList.RemoveAt(_route.TraveeList.Count-1);
            _view.UpdateView(_route);
        }

        public void AjouterConvoi()
        {
            _routeBefore = _route.Clone() as Route;
            // Replaces any convoi already on the selected span; a second convoi elsewhere is
            // caught later by Inv_UnSeulConvoiParRoute.
            _route.TraveeList[_view.GetSelectedTraveeIndex()].Convoi = new Convoi();
            _view.UpdateView(_route);
        }

        public void SupprimerConvoi()
        {
            _routeBefore = _route.Clone() as Route;
            // Clearing the convoi also drops its ducks.
            _route.TraveeList[_view.GetSelectedTraveeIndex()].Convoi = null;
            _view.UpdateView(_route);
        }

        public void ChangerDeTravee(Direction direction)
        {
            _routeBefore = _route.Clone() as Route;
            // Works on the first span that holds a convoi; FindIndex gives -1 when there is none.
            var index = _route.TraveeList.FindIndex(x => x.Convoi != null);

            // There is no bounds check here: Inv_PeutChangerTraveeGauche and
            // Inv_PeutChangerTraveeDroite state the conditions that keep index-1 and index+1 in
            // range. Any direction other than Gauche moves right.
            switch (direction)
            {
                case Direction.Gauche:
                    // The copy constructor carries over PositionX, Espacement and the duck kinds,
                    // and the source slot is cleared just after the switch.
                    _route.TraveeList[index-1].Convoi = new Convoi(_route.TraveeList[index].Convoi);
                    break;
                default:
                    _route.TraveeList[index+1].Convoi = new Convoi(_route.TraveeList[index].Convoi);
                    break;
            }
            _route.TraveeList[index].Convoi = null;
            _view.UpdateView(_route);
        }

        public void SelectedTraveeChanged(int index)
        {
            // Refreshes button state from the current route.
            _view.UpdateButton(_route);
        }

        public void AjouterObstacle(ObstacleType obstacleType, int position)
        {
            _routeBefore = _route.Clone() as Route;
            int indexTravee = _view.GetSelectedTraveeIndex();
            // Creates the selected span's obstacle list on first use.
            if (_route.TraveeList[indexTravee].ObstacleList == null)
                _route.TraveeList[indexTravee].ObstacleList = new List<Obstacle>();
            switch (obstacleType)
            {
                case ObstacleType.ObstacleFixe:
                    // The given position is what Inv_CollisionImminente compares with the convoi's
                    // extent.
                    _route.TraveeList[indexTravee].ObstacleList.Add(new ObstacleFixe(position));
                    break;
                case ObstacleType.ObstacleMobile:
                    // Mobile obstacles start at PositionX 0 and ignore the position.
                    _route.TraveeList[indexTravee].ObstacleList.Add(new ObstacleMobile());
                    break;
            }
            _view.UpdateView(_route);
        }

        public void SupprimerObstacle()
        {
            _routeBefore = _route.Clone() as Route;
            var obstacles = _route.TraveeList[_view.GetSelectedTraveeIndex()].ObstacleList;
            // Removes the most recently added obstacle of the selected span, and does nothing when
            // there is none.
            if (obstacles != null && obstacles.Count > 0)
                obstacles.RemoveAt(obstacles.Count - 1);
            _view.UpdateView(_route);
        }

        public void AjouterCanard(CanardType type)
        {
            _routeBefore = _route.Clone() as Route;
            // Precondition: at least one span holds a convoi. The first convoi without a duck list
            // gets an empty one, so the Find below has a list to add to.
            if (_route.TraveeList.Any(x => x.Convoi != null && x.Convoi.CanardList == null))
                _route.TraveeList.Find(x => x.Convoi != null && x.Convoi.CanardList == null).Convoi.CanardList = new List<Canard>();
            // Ducks always go to the first span holding a convoi; the size and surface checks
            // judge the result afterwards.
            var canardList = _route.TraveeList.Find(x => x.Convoi != null).Convoi.CanardList;
            switch (type)
            {
                case CanardType.Canard:
                    canardList.Add(new Canard());
                    break;
                case CanardType.CanardEnPlastique:
                    canardList.Add(new CanardEnPlastique());
                    break;
                case CanardType.CanardEnSurpoid:
                    canardList.Add(new CanardEnSurpoid());
                    break;
            }
            _view.UpdateView(_route);
        }

        public void SupprimerCanard()
        {
            _routeBefore = _route.Clone() as Route;
            // Find returns null when no convoi has ducks; nothing is removed then.
            var canardList = _route.TraveeList.Find(x => x.Convoi != null && x.Convoi.CanardList != null && x.Convoi.CanardList.Count > 0)?.Convoi.CanardList;
            if (canardList != null)
                canardList.RemoveAt(canardList.Count - 1);

            _view.UpdateView(_route);
        }

        public bool IsAllowed(ref List<string> error, ref Route updatedRoute)
        {
            // Each check adds exactly one string, empty when its rule holds, so every call adds
            // five entries.
            error.Add(Inv_CanardEnPlastiqueSurTraveeMouillee(_route));
            error.Add(Inv_CanardEnSurpoidSurTraveeGarnotte(_route));
            error.Add(Inv_TailleConvoiMax(_route));
            error.Add(Inv_UnSeulConvoiParRoute(_route));
            error.Add(Inv_CollisionImminente());
            // After the five adds Count is always positive, so the Any test decides. For example,
            // if only the size check fails, Any finds its message, _route goes back to
            // _routeBefore and false is returned.
            if (error.Count > 0 && error.Any(x => x != ""))
            {
                // The snapshot object itself becomes the route, so the next edit's Clone starts
                // from it.
                _route = _routeBefore;
                return false;
            }
            return true;
        }

        private string Inv_TailleConvoiMax(Route route)
        {
            if (route != null && route.TraveeList != null && route.TraveeList.Count > 0)
            {
                // Fails when any convoi has more than 2 ducks: adding a third makes Count 3 and
                // returns the message.
                if (route.TraveeList.Any(x => x.Convoi != null && x.Convoi.CanardList != null && x.Convoi.CanardList.Count > 0) &&
                    route.TraveeList.FindAll(x => x.Convoi != null && x.Convoi.CanardList != null).Any(x => x.Convoi.CanardList.Count > 2))
                    return "Taille maximum du convoi atteinte!";
            }
            return "";
        }
        private string Inv_CanardEnSurpoidSurTraveeGarnotte(Route route)
        {
            if (route != null && route.TraveeList != null && route.TraveeList.Count > 0)
            {
                var travees =
                    route.TraveeList.FindAll(
                        x => x is TraveeEnGarnotte && x.Convoi != null && x.Convoi.CanardList != null && x.Convoi.CanardList.Count > 0);
                // Refuses any overweight duck on a gravel span, wet or dry.
                if(travees.Any(x => x.Convoi.CanardList.Any(y => y is CanardEnSurpoid)))
                    return "Canard en surpoid sur route en garnotte interdit!";
            }
            return "";
        }
        private string Inv_CanardEnPlastiqueSurTraveeMouillee(Route route)
        {
            if (route != null && route.TraveeList != null && route.TraveeList.Count > 0)
            {
                var travees =
                    route.TraveeList.FindAll(
                        x => x.EstMouillee && x.Convoi != null && x.Convoi.CanardList != null && x.Convoi.CanardList.Count > 0);
                // On wet spans that hold ducks, every duck must be plastic. With no such span, All
                // over an empty list is true and no message is returned. For example, a wet span
                // with one plastic and one plain duck fails.
                if (!travees.All(x => x.Convoi.CanardList.All(y => y is CanardEnPlastique)))
                    return "Canard pas en plastique sur route mouillée interdit!!";
            }
            return "";
        }
        private string Inv_UnSeulConvoiParRoute(Route route)
        {
            if (route != null && route.TraveeList != null && route.TraveeList.Count > 0)
            {
                // Two or more spans holding a convoi fail this rule.
                if (route.TraveeList.FindAll(x => x.Convoi != null).Count > 1)
                    return "Un seul convoi par route!!!";
            }
            return "";
        }

        public string Inv_PeutChangerTraveeGauche()
        {
            var indexActuel = _route.TraveeList.FindIndex(x => x.Convoi != null);
            // With no convoi FindIndex gives -1, and -2 < 0 reports no span on the left; index 0
            // is refused the same way.
            if (indexActuel - 1 < 0)
                return "pas de travée a gauche!!!! ";
            return "";
        }
        public string Inv_PeutChangerTraveeDroite()
        {
           var indexActuel = _route.TraveeList.FindIndex(x => x.Convoi != null);
            // Example: with 3 spans and the convoi at index 2, 3 >= 3, so there is no span on the
            // right; a missing convoi (-1) is reported too.
            if (indexActuel < 0 || indexActuel + 1 >= _route.TraveeList.Count)
                return "pas de travée a droite!!!! ";
            return "";
        }

        private string Inv_CollisionImminente()
        {
            if (_route.TraveeList != null)
            {
                // Only the first span that has a convoi, an obstacle list and a duck list is
                // checked.
                if (_route.TraveeList.Any(x => x.Convoi != null && x.ObstacleList != null && x.Convoi.CanardList != null))
                {
                    var travee =
                        _route.TraveeList.Find(x => x.Convoi != null && x.ObstacleList != null && x.Convoi.CanardList != null);
                    IEnumerable<int> listobstaclesPositionsX =
                        travee.ObstacleList.Select(x => x.PositionX);
                    // The convoi covers PositionX to PositionX + ducks × Espacement, both ends
                    // included. Example: PositionX 0, 2 ducks and Espacement 3 give 0..6, so an
                    // obstacle at 6 collides and one at 7 does not. A new mobile obstacle sits at
                    // 0, so it hits a convoi at 0.
                    int convoiSize = travee.Convoi.CanardList.Count * travee.Convoi.Espacement;
                    if (
                        listobstaclesPositionsX.Any(
                            x => x >= travee.Convoi.PositionX && x <= (travee.Convoi.PositionX + convoiSize)))
                        return "un obstacle se dresse sur le chemin!!! ";
                }
            }
            return "";
        }

        #endregion
    }
}
