/*
 * An empty interface; it declares no members for implementers to provide.
 */
namespace Evrino.MadDogs.Game
{
    public interface IStrategyGameInstance
    {
    }
}
