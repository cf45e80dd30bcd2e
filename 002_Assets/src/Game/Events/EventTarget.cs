using System.Collections.Generic;
using Game.Tactical.View;

namespace Evrino.MadDogs.Game.Events
{
    /// <summary>
    /// What an event did to one entity: the damage to its hit and armor points, the effects
    /// applied to it, its status effects after the event, and the event of its death, if it died.
    /// </summary>
    public class EventTarget
    {
        public string Id;
        public int HitPoints;
        public int ArmorPoints;
        public List<AppliedEffect> appliedEffects = new List<AppliedEffect>();
        public List<StatusEffect> statusEffects = new List<StatusEffect>();
        public EventWrapper deathEvent;

        public bool IsCriticalStrike { get; set; }
        public bool IsMissing { get; set; }
    }

    /// <summary>An effect applied to an entity at once.</summary>
    public class AppliedEffect
    {
        public string TargetId;
        public string TemplateId;
    }

    /// <summary>An effect an entity keeps for some turns; no turns left means it is gone.</summary>
    public class StatusEffect
    {
        public string TargetId;
        public string TemplateId;
        public int Turns;
    }
}
