/*
 * Kinds of canard; MainView casts a dialog integer to these by declaration order.
 */
namespace ConvoiCanard.Common.Enum
{
    public enum CanardType
    {
        Canard,
        CanardEnPlastique,
        CanardEnSurpoid
    }
}
