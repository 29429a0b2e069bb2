/*
 * The view forwards every user action on a Route, with its travees, convoys, canards and
 * obstacles, through this contract and then asks IsAllowed what to display.
 */
using System.Collections.Generic;
using ConvoiCanard.Common.Enum;
using ConvoiCanard.Model;

namespace ConvoiCanard.Common.Interface
{
    public interface IController
    {
        void AjouterRoute();

        void AjouterTravee(TraveeType type, bool mouillee);

        void SupprimerTravee();

        void AjouterConvoi();

        void SupprimerConvoi();

        void AjouterCanard(CanardType type);

        void SupprimerCanard();

        void ChangerDeTravee(Direction direction);

        void SelectedTraveeChanged(int index);

        void AjouterObstacle(ObstacleType obstacleType, int position);

        void SupprimerObstacle();

        /// <summary>
        /// MainView reads an empty string as permission to move and shows any other text as the
        /// reason.
        /// </summary>
        string Inv_PeutChangerTraveeGauche();

        string Inv_PeutChangerTraveeDroite();

        bool IsAllowed(ref List<string> error, ref Route updatedRoute);
    }
}
