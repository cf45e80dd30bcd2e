using System.Collections.Generic;
using Evrino.MadDogs.GameParameters;

namespace Evrino.MadDogs.Game.Events
{
    /// <summary>The source entity used the ability on the target tile; Targets hold what it did to each.</summary>
    public class AbilityIsUsedEvent : IEvent
    {
        public string AbilityTemplateId { get; set; }
        public Point TargetPosition { get; set; }
        public List<EventTarget> Targets { get; set; } = new List<EventTarget>();
    }
}
