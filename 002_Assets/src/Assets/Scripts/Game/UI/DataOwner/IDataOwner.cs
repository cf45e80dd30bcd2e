/*
 * Gives UI code one access point, through get-only properties, to the canvas, the strategy game
 * instance, the game data and the game world.
 */
using Assets.Scripts.Game.UI.Common.Canvas;
using Evrino.MadDogs.Game;
using Evrino.MadDogs.GameParameters;

namespace Assets.Scripts.Game.UI.DataOwner
{
    public interface IDataOwner
    {
        UiCanvas Canvas { get; }
        IStrategyGameInstance StrategyGameInstance { get; }
        GameData GameData { get; }
        GameWorld GameWorld { get; }
    }
}
