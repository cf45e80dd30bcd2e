/*
 * Describes a tactical character as an IDynamicObject plus grid positions in ortho coordinates,
 * state flags, weapons, animation, rendering parts and an Artemis Entity. Moving returns a
 * SequenceOfAction, turning in place returns an ActionStatus, and rotating returns a float at
 * once. StartTurn and EndTurn bracket a character's turn, and counters keep track of turns and
 * actions.
 */
using System;
using Evrino.MadDogs.Artemis;
using Evrino.MadDogs.GameParameters;
using System.Collections.Generic;
using UnityEngine;

namespace Game.Tactical.View
{
    public interface ICharacter : IDynamicObject
    {
        /// <summary>
        /// prevOrthoPosition is get-only while targetOrthoPosition can be set, so outside code can
        /// change where the character heads but not where it came from.
        /// </summary>
        Vector3 prevOrthoPosition { get; }
        Vector3 targetOrthoPosition { get; set; }
        bool IsLockMovement { get; set; }
        bool IsBusy { get; set; }
        WeaponManager weapons { get; }
        bool IsFrozen { get; set; }
        bool IsStanned { get; set; }
        bool IsCovered { get; set; }
        bool IsCaution { get; }

        /// <summary>
        /// Hit takes a float damage amount along with the source position and the two types; Flinch
        /// takes the same inputs but no damage.
        /// </summary>
        void Hit(Vector3 fromOrtho, DamageType damageType, AttackType attackType, float damage);
        /// <summary>
        /// Callers that omit rotateToAttacker get true. C# bakes this default into each call site at
        /// compile time.
        /// </summary>
        void Flinch(Vector3 fromOrtho, DamageType damageType, AttackType attackType, bool rotateToAttacker = true);
        void StopFlinch();
        event OnActionCompleteEvent OnActionCompleteCallback;
        void UpdateCoverState();
        SequenceOfAction MoveByPath(List<Point> path, Vector3 nearEnemyOrthoPos);
        /// <summary>
        /// There are two overloads, one taking a position in ortho coordinates and the other an
        /// angle, and both return a float instead of a SequenceOfAction.
        /// </summary>
        float RotateImmediately(Vector3 fromOrtho);
        float RotateImmediately(float angle);
        /// <summary>
        /// Because of the Obsolete mark, any build that calls TurnInPlace gets a warning;
        /// MoveByPath is the method here that returns a full SequenceOfAction.
        /// </summary>
        [Obsolete]
        SequenceOfAction.ActionStatus TurnInPlace(float angle);
        void StartTurn();
        void EndTurn();
        CharacterAnimation characterAnimation { get; }
        ICharacter MyTarget { get; set; }
        BodyHolders holders { get; }
        SkinnedMeshRenderer Renderer { get; }
        Mesh GhostMesh { get; }
        void SnapMesh();
        void UpdateStatusEffect();
        Vector3 StartSpawnPosition { get; set; }
        /// <summary>
        /// TurnCount is get-only, while ActionCount can also be set from outside.
        /// </summary>
        int TurnCount { get; }
        int ActionCount { get; set; }
        /// <summary>
        /// Write-only: callers can switch the bullet collider but cannot read its state through
        /// this interface.
        /// </summary>
        bool EnableBulletCollider { set; }
        Transform FakeShadow { get; set; }
        /// <summary>
        /// Callers that omit isRealWorld pass false.
        /// </summary>
        void CheckCover(bool isRealWorld = false);
        Entity entity { get; set; }
    }

}
