/*
 * A weapon component that exposes its inspector-set animation settings through IWeapon and builds
 * a two-step shot sequence. The first step turns the owner toward the target and sets IsShooting;
 * the second clears it and raises OnShotCallback with the owner's current target. Ejection
 * separately spawns a copy of the shell prefab at the weapon's position.
 */
using System;
using Evrino.UtilityHelpers;
using Game.Tactical.View;
using UnityEngine;

namespace Assets.Scripts.Game.ActionScripts
{
    /// <summary>
    /// A gun: its animator controller and nodes for the character that holds it, its aim point
    /// (the muzzle), and the shot.
    /// </summary>
    public class RangeWeapon : MonoBehaviour, IWeapon
    {
        public RuntimeAnimatorController animatorController;
        public Transform aim;
        /// <summary>The shell thrown out by Ejection (none if not set).</summary>
        public GameObject shell;
        public Vector3 offset;
        public Vector3 rotation;
        public string templateId;
        public DamageType weaponDamageType = DamageType.SingleHit;
        public AttackType attackType = AttackType.Attack1;
        /// <summary>
        /// Node names and layers returned by AttackAimNode, AttackLayer, IdleNode and IdleLayer;
        /// idleLayer is 0 unless set.
        /// </summary>
        public string attackAimNode = "Aim";
        public int attackLayer = 1;
        public string idleNode = "Idle";
        public int idleLayer;

        /// <summary>
        /// Raised by ShotComplete with the owner's MyTarget, or with null when there is no owner.
        /// </summary>
        public event Action<ICharacter> OnShotCallback;

        /// <summary>Set from StartShot to EndShot.</summary>
        public bool IsShooting { get; private set; }

        public RuntimeAnimatorController controller
        {
            get { return animatorController; }
        }

        public Vector3 pivotOffset
        {
            get { return offset; }
        }

        public Vector3 pivotRotation
        {
            get { return rotation; }
        }

        public string WeponTemplateId
        {
            get { return templateId; }
            set { templateId = value; }
        }

        /// <summary>
        /// Use reads owner with no null check, so owner must be set before the sequence's first
        /// step runs.
        /// </summary>
        public ICharacter owner { get; set; }

        public DamageType damageType
        {
            get { return weaponDamageType; }
        }

        /// <summary>
        /// Toggles the whole game object, unlike Enable, which only switches this component's
        /// enabled flag.
        /// </summary>
        public bool Visible
        {
            get { return gameObject.activeSelf; }
            set { gameObject.SetActive(value); }
        }

        public Transform Aim
        {
            // Falls back to the weapon's own transform when no aim node is assigned.
            get { return aim != null ? aim : transform; }
        }

        public string AttackAimNode
        {
            get { return attackAimNode; }
        }

        public int AttackLayer
        {
            get { return attackLayer; }
        }

        public string IdleNode
        {
            get { return idleNode; }
        }

        public int IdleLayer
        {
            get { return idleLayer; }
        }

        /// <summary>The owner turns to the target point and fires one shot.</summary>
        public SequenceOfAction Use(Vector3 targetUnitPos)
        {
            SequenceOfAction action = new SequenceOfAction();
            action.Add(new SequenceOfAction.QAction(() =>
            {
                Vector3 from = owner.GetLocalPosition();
                // Atan2(dx, dz) gives the heading from +Z toward +X in degrees, ignoring height. A
                // target at dx=1, dz=0 gives 90; one at dx=0, dz=1 gives 0.
                owner.RotateImmediately(Mathf.Atan2(targetUnitPos.x - from.x, targetUnitPos.z - from.z) * Mathf.Rad2Deg);
                StartShot();
                // Returns NextFrame where the last step returns Next, and IsShooting stays set
                // until the second step runs.
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            action.Add(new SequenceOfAction.QAction(() =>
            {
                EndShot();
                // EndShot runs before ShotComplete, so callback handlers already see IsShooting as
                // false.
                ShotComplete();
                return SequenceOfAction.ActionStatus.Next;
            }));
            return action;
        }

        public void StartShot()
        {
            IsShooting = true;
        }

        public void EndShot()
        {
            IsShooting = false;
        }

        public Transform GetTransform()
        {
            return transform;
        }

        public void Enable(bool value)
        {
            enabled = value;
        }

        public AttackType GetAttackType()
        {
            return attackType;
        }

        public void ShotComplete()
        {
            if (OnShotCallback != null)
                OnShotCallback(owner == null ? null : owner.MyTarget);
        }

        public void Ejection()
        {
            if (shell == null)
                return;
            // Only the position of the copy is set, to the weapon's; its rotation is the prefab's,
            // and it gets no parent.
            GameObject ejected = Instantiate(shell);
            ejected.transform.position = transform.position;
        }
    }
}
