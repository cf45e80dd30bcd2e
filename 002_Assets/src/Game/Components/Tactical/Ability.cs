/*
 * An empty class with no fields or methods of its own.
 */
namespace Evrino.MadDogs.Game.Components.Tactical
{
    public class Ability
    {
    }
}
