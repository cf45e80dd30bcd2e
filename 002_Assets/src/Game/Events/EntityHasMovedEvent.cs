using System.Collections.Generic;
using Evrino.MadDogs.GameParameters;

namespace Evrino.MadDogs.Game.Events
{
    /// <summary>The source entity moved along the path (the tiles after its own, in order).</summary>
    public class EntityHasMovedEvent : IEvent
    {
        public List<Point> Path { get; set; } = new List<Point>();
    }
}
