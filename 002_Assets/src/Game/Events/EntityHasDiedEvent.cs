namespace Evrino.MadDogs.Game.Events
{
    /// <summary>The target entity was killed by the source entity.</summary>
    public class EntityHasDiedEvent : IEvent
    {
    }
}
