/*
 * Declares a weapon view: its animator controller, pivot offset and rotation, aim transform,
 * owner, damage type, and the animator node names and layers for attacking and idling. Use returns
 * a SequenceOfAction aimed at a target position, and OnShotCallback passes a character to its
 * listeners.
 */
using System;
using UnityEngine;

namespace Game.Tactical.View
{
    public delegate void OnShotCompleteEvent(ICharacter target);

    public interface IWeapon
    {
        event Action<ICharacter> OnShotCallback;

        RuntimeAnimatorController controller { get; }
        Vector3 pivotOffset { get; }
        Vector3 pivotRotation{ get; }
        
        SequenceOfAction Use(Vector3 targetUnitPos);
        
        void StartShot();
        void EndShot();
        Transform GetTransform();

        void Enable(bool value);
        string WeponTemplateId { get; set; }
        ICharacter owner { get; set; }
        DamageType damageType { get; }

        AttackType GetAttackType();
        void ShotComplete();
        void Ejection();

        bool Visible { get; set; }

        Transform Aim { get; }

        string AttackAimNode { get; }
        int AttackLayer { get; }
        string IdleNode { get; }
        int IdleLayer { get; }
    }
}
