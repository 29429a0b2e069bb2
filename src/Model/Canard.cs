/*
 * Marker types: the rule checks and copies tell ducks apart only by runtime type.
 */
namespace ConvoiCanard.Model
{
    public class Canard
    {
  
    }

    public class CanardEnPlastique :Canard
    {
    }

    public class CanardEnSurpoid : Canard
    {
    }
}
