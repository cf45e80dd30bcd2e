/*
 * Contract for an ability behaviour: Initialize binds an Ability and an AbilityType, Enable
 * switches it on or off, and Use turns an EventWrapper into a SequenceOfAction.
 */
using Evrino.MadDogs.Game.Components.Tactical;
using Evrino.MadDogs.GameParameters;

namespace Game.Tactical.View
{
    public interface IAbilityBehaviour
    {
        string TemplateId { get; }
        Ability ability { get; }
        AbilityType Type { get; }
        IDynamicObject Owner { get; }

        SequenceOfAction Use(EventWrapper e);
        void Enable(bool value);
        void Initialize(Ability ability, AbilityType type);
    }
}
