using System.Collections.Generic;
using Evrino.MadDogs.Game.Events;
using Evrino.UtilityHelpers;
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>
    /// Shows the popups of the tactical view over the grid objects: damage, the ability lighting,
    /// the ability info, weapon hit info, applied and status effects. Each shown item is kept in
    /// Shown, in order.
    /// </summary>
    public class HUDManager : MonoBehaviour
    {
        public enum AbilityTypeEffect
        {
            Negative,
            Positive,
        }

        public class HudItem
        {
            public string Kind;
            public string TargetId;
            public string Text;

            public override string ToString()
            {
                return Kind + " on " + TargetId + ": " + Text;
            }
        }

        /// <summary>How long the ability info stands in place of the target's HUD, in seconds.</summary>
        public float abilityInfoTime = 2f;

        public readonly List<HudItem> Shown = new List<HudItem>();

        public void VisualizeDamage(string targetId, string sourceId, int hitPoints, int armorPoints, DamageType damageType, AttackType attackType)
        {
            Show("Damage", targetId, "-" + hitPoints + " HP, -" + armorPoints + " AP from " + sourceId + " (" + damageType + ", " + attackType + ")");
        }

        public void ShowAbilityLighting(string targetId, bool value)
        {
            Show("Lighting", targetId, value ? "on" : "off");
        }

        /// <summary>The ability's info stands in place of the target's HUD for abilityInfoTime.</summary>
        public void ShowAbilityHudInfo(AbilityIsUsedEvent e, string targetId, AbilityTypeEffect type)
        {
            Show("AbilityInfo", targetId, e.AbilityTemplateId + " (" + type + ")");
            IDynamicObject target = TacticalViewInstance.Instance.GetEntityByID(int.Parse(targetId));
            if (target == null)
                return;
            target.HUD.Visible = false;
            MonoBehaviourExtend.WaitTime(this, () => target.HUD.Visible = !target.IsDead, abilityInfoTime);
        }

        public void ShowWeaponHudInfo(string targetId, bool isCritical, bool isMissing, bool isMelee)
        {
            Show("WeaponInfo", targetId, (isMissing ? "miss" : isCritical ? "critical" : "hit") + (isMelee ? ", melee" : ""));
        }

        public void ShowAppliedEffects(AppliedEffect effect)
        {
            Show("AppliedEffect", effect.TargetId, effect.TemplateId);
        }

        /// <summary>Puts the status into its target's HUD (in place of the same effect), then lets the character update it.</summary>
        public void UpdateStatusEffect(StatusEffect status)
        {
            Show("StatusEffect", status.TargetId, status.TemplateId + " (" + status.Turns + " turns)");
            IDynamicObject target = TacticalViewInstance.Instance.GetEntityByID(int.Parse(status.TargetId));
            if (target == null)
                return;
            target.HUD.StatusEffects.RemoveAll(x => x.TemplateId == status.TemplateId);
            target.HUD.StatusEffects.Add(status);
            ICharacter character = target as ICharacter;
            if (character != null)
                character.UpdateStatusEffect();
        }

        private void Show(string kind, string targetId, string text)
        {
            Shown.Add(new HudItem { Kind = kind, TargetId = targetId, Text = text });
        }
    }
}
