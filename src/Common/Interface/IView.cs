/*
 * Window contract: take a controller, return to the initial button state, and display a Route.
 */
using ConvoiCanard.Model;

namespace ConvoiCanard.Common.Interface
{
    public interface IView
    {
        void SetController(IController controller);

        void UpdateView(Route route);

        void InitView();
    }
}
