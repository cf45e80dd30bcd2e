namespace Evrino.MadDogs.Game.Events
{
    /// <summary>An event of the game's server, played by the tactical view.</summary>
    public interface IEvent
    {
    }
}
