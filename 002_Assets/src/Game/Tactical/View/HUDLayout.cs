using System.Collections.Generic;
using Evrino.MadDogs.Game.Events;

namespace Game.Tactical.View
{
    /// <summary>The HUD over one grid object: whether it shows, and the status effects it shows.</summary>
    public class HUDLayout
    {
        public bool Visible { get; set; } = true;
        public readonly List<StatusEffect> StatusEffects = new List<StatusEffect>();
    }
}
