/*
 * The two moves MainView can request: Gauche from the << button, Droite from >>.
 */
namespace ConvoiCanard.Common.Enum
{
    public enum Direction
    {
        Gauche,
        Droite
    }
}
