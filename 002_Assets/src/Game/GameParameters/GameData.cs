/*
 * An empty class with no fields or methods of its own.
 */
namespace Evrino.MadDogs.GameParameters
{
    public class GameData
    {
    }
}
