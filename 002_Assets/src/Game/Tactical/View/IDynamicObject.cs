/*
 * Declares what the tactical view needs from any object on the field: identity, team, enemy and
 * inactive flags, cached entity data, ortho and local positions, death, selection frame, HUD,
 * visibility, abilities and shadow components. Actions such as UseAbility and Death hand back a
 * SequenceOfAction for a caller to run, while Die and OnActionComplete return nothing.
 */
using Evrino.MadDogs;
using Evrino.MadDogs.Game.Components.Tactical;
using Evrino.MadDogs.GameParameters;
using UnityEngine;

namespace Game.Tactical.View
{
    public delegate void OnActionCompleteEvent(ICharacter target, bool isActiveAction);

    public interface IDynamicObject
    {
        int Id { get; }
        bool IsInactive { get; set; }
        TeamId teamId { get; }
        bool IsMoving { get; }
        bool IsEnemy { get; set; }
        /// <summary>
        /// Data defaults to null, so callers may refresh the object with no argument.
        /// </summary>
        void UpdateData(EntityInfo data = null);
        EntityInfoBuffer cacheInfo { get; }
        Vector3 orthoPosition { get; }
        /// <summary>
        /// Death and Die take the same arguments; only Death returns a sequence that a caller can
        /// schedule.
        /// </summary>
        SequenceOfAction Death(Vector3 fromOrtho, bool useCustomDeathAnim = false, float destroyTime = 0f);
        void Die(Vector3 fromOrtho, bool useCustomDeathAnim = false, float destroyTime = 0f);
        Vector3 GetLocalPosition();
        void SetLocalPosition(Vector3 pos, bool first = false);
        void SetPositionOrtho(Vector3 ortho, bool first = false);

        Transform transform { get; }
        bool Visible { get; set; }
        bool IsNotSelecteble { get; set; }
        void ShowFrame(Color color);
        void HideFrame();
        bool IsDead { get; }
        HUDLayout HUD { get; set; }
        Renderer Renderer { get; }

        SequenceOfAction UseAbility(EventWrapper e);
        AbilityManager abilities { get; }
        void OnActionComplete(bool isActiveAction = true);
        string DefaultAbilityTemplateId { get; set; }
        Transform TargetAim { get; }
        FastShadowReceiver.LightProjector shadowProjector { get; set; }
        FastShadowReceiver.InfinitePlaneShadowReceiver receiver { get; set; }
    }
    
}
