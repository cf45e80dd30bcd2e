/*
 * Gives a character on the tactical grid its view state and actions, drawing each part from
 * components on its own game object: position and motion come from the movement of
 * CharacterAnimation, animation from its animator, and abilities from the behaviours found by an
 * AbilityManager made in Awake. Actions that play over frames, such as death, movement and
 * abilities, come back as a SequenceOfAction for the caller to run. IsDead, IsFlinching, TurnCount
 * and the frame state are set only by its own methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evrino.MadDogs.Artemis;
using Evrino.MadDogs.Game.Events;
using Evrino.MadDogs.GameParameters;
using Evrino.UtilityHelpers;
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>
    /// A character on the grid of the tactical view. Its parts are components on its game object:
    /// the Animator, CharacterAnimation, an ICharacterMovement, WeaponManager, BodyHolders, a
    /// SkinnedMeshRenderer and its ability behaviours.
    /// </summary>
    public class Character : MonoBehaviour, ICharacter
    {
        public Transform targetAim;
        public string flinchNode = "Flinch";
        public string deathNode = "Death";
        public string customDeathNode = "CustomDeath";

        private AbilityManager abilityManager;
        private bool bulletColliderEnabled;

        /// <summary>
        /// Runs once when Unity wakes the component; until then abilities is null, so UseAbility
        /// must not be called before Awake.
        /// </summary>
        void Awake()
        {
            abilityManager = new AbilityManager(gameObject);
        }

        public int Id { get; set; }
        public bool IsInactive { get; set; }
        public TeamId teamId { get; set; }
        public bool IsEnemy { get; set; }
        /// <summary>
        /// One buffer per character; UpdateData replaces its Info, and keeps the old one when
        /// passed null.
        /// </summary>
        public EntityInfoBuffer cacheInfo { get; } = new EntityInfoBuffer();
        public bool IsDead { get; private set; }
        public HUDLayout HUD { get; set; } = new HUDLayout();
        public bool IsNotSelecteble { get; set; }
        public string DefaultAbilityTemplateId { get; set; }
        public FastShadowReceiver.LightProjector shadowProjector { get; set; }
        public FastShadowReceiver.InfinitePlaneShadowReceiver receiver { get; set; }

        public bool IsLockMovement { get; set; }
        public bool IsBusy { get; set; }
        public bool IsFrozen { get; set; }
        public bool IsStanned { get; set; }
        public bool IsCovered { get; set; }
        public ICharacter MyTarget { get; set; }
        public Mesh GhostMesh { get; private set; }
        public Vector3 StartSpawnPosition { get; set; }
        public int TurnCount { get; private set; }
        public int ActionCount { get; set; }
        public Transform FakeShadow { get; set; }
        public Entity entity { get; set; }

        /// <summary>Set while the character flinches (Flinch until StopFlinch).</summary>
        public bool IsFlinching { get; private set; }
        public bool IsFrameShown { get; private set; }
        public Color FrameColor { get; private set; }

        public event OnActionCompleteEvent OnActionCompleteCallback;

        /// <summary>
        /// Looked up with GetComponent on every access, so it gives null if the component is
        /// missing, and the movement-based members below then throw.
        /// </summary>
        public CharacterAnimation characterAnimation
        {
            get { return GetComponent<CharacterAnimation>(); }
        }

        public WeaponManager weapons
        {
            get { return GetComponent<WeaponManager>(); }
        }

        public BodyHolders holders
        {
            get { return GetComponent<BodyHolders>(); }
        }

        public SkinnedMeshRenderer Renderer
        {
            get { return GetComponent<SkinnedMeshRenderer>(); }
        }

        Renderer IDynamicObject.Renderer
        {
            get { return Renderer; }
        }

        public AbilityManager abilities
        {
            get { return abilityManager; }
        }

        public Transform TargetAim
        {
            // Falls back to the character's own transform when no aim point is assigned.
            get { return targetAim != null ? targetAim : transform; }
        }

        public bool EnableBulletCollider
        {
            set { bulletColliderEnabled = value; }
        }

        /// <summary>
        /// Position, previous position, target position and IsMoving all read and write the
        /// movement of CharacterAnimation, which holds that state.
        /// </summary>
        public Vector3 orthoPosition
        {
            get { return characterAnimation.movement.orthoPosition; }
        }

        public Vector3 prevOrthoPosition
        {
            get { return characterAnimation.movement.prevOrthoPosition; }
        }

        public Vector3 targetOrthoPosition
        {
            get { return characterAnimation.movement.targetOrthoPosition; }
            set { characterAnimation.movement.targetOrthoPosition = value; }
        }

        public bool IsMoving
        {
            get { return characterAnimation.movement.IsMoving; }
        }

        /// <summary>A living enemy stands on a tile next to the character.</summary>
        public bool IsCaution
        {
            get
            {
                // Compares IsEnemy flags, so the character itself and its allies never count; the
                // test is a square of one tile each way, diagonals included: at (2, 3), a living
                // enemy at (3, 4) gives true, one at (4, 3) gives false.
                return TacticalViewInstance.Instance.GetEntities().Any(x => x.IsEnemy != IsEnemy && !x.IsDead
                    && Mathf.Abs(x.orthoPosition.x - orthoPosition.x) <= 1f && Mathf.Abs(x.orthoPosition.y - orthoPosition.y) <= 1f);
            }
        }

        public bool Visible
        {
            get { return Renderer.enabled; }
            set { Renderer.enabled = value; }
        }

        public void UpdateData(EntityInfo data = null)
        {
            if (data != null)
                cacheInfo.Info = data;
        }

        public SequenceOfAction Death(Vector3 fromOrtho, bool useCustomDeathAnim = false, float destroyTime = 0f)
        {
            // Wraps Die in a one-step sequence, so the death happens when the sequence reaches
            // that step, not when Death is called.
            SequenceOfAction action = new SequenceOfAction();
            action.Add(new SequenceOfAction.QAction(() =>
            {
                Die(fromOrtho, useCustomDeathAnim, destroyTime);
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            return action;
        }

        /// <summary>Turns to the attacker, plays the death animation, hides the HUD; destroyed after destroyTime if it is set.</summary>
        public void Die(Vector3 fromOrtho, bool useCustomDeathAnim = false, float destroyTime = 0f)
        {
            // IsDead is set first, so IsCaution and GetMissTargets of other characters leave this
            // one out from now on.
            IsDead = true;
            RotateImmediately(fromOrtho);
            characterAnimation.animator.Play(useCustomDeathAnim ? customDeathNode : deathNode, 0, 0f);
            HUD.Visible = false;
            // Zero or a negative time keeps the body in the scene; otherwise WaitTime is handed a
            // call that destroys the game object after destroyTime.
            if (destroyTime > 0f)
                MonoBehaviourExtend.WaitTime(this, () => Destroy(gameObject), destroyTime);
        }

        public Vector3 GetLocalPosition()
        {
            return characterAnimation.movement.GetLocalPosition();
        }

        public void SetLocalPosition(Vector3 pos, bool first = false)
        {
            characterAnimation.movement.SetLocalPosition(pos, first);
        }

        public void SetPositionOrtho(Vector3 ortho, bool first = false)
        {
            characterAnimation.movement.SetPositionOrtho(ortho, first);
        }

        public void ShowFrame(Color color)
        {
            FrameColor = color;
            IsFrameShown = true;
        }

        public void HideFrame()
        {
            IsFrameShown = false;
        }

        /// <summary>Plays the ability of the event with the ability behaviour of that template id.</summary>
        public SequenceOfAction UseAbility(EventWrapper e)
        {
            // Throws InvalidCastException if the event is not an AbilityIsUsedEvent, and
            // NullReferenceException if no ability behaviour on this object has the template id,
            // since Get then gives null.
            return abilities.Get(((AbilityIsUsedEvent)e.evt).AbilityTemplateId).Use(e);
        }

        public void OnActionComplete(bool isActiveAction = true)
        {
            // An event with no subscribers is null, and raising it would throw.
            if (OnActionCompleteCallback != null)
                OnActionCompleteCallback(this, isActiveAction);
        }

        public void Hit(Vector3 fromOrtho, DamageType damageType, AttackType attackType, float damage)
        {
            RotateImmediately(fromOrtho);
            characterAnimation.PlayHit();
        }

        public void Flinch(Vector3 fromOrtho, DamageType damageType, AttackType attackType, bool rotateToAttacker = true)
        {
            if (rotateToAttacker)
                RotateImmediately(fromOrtho);
            IsFlinching = true;
            // Restarts the flinch node of layer 0 from its beginning; IsFlinching stays set until
            // StopFlinch.
            characterAnimation.animator.Play(flinchNode, 0, 0f);
        }

        public void StopFlinch()
        {
            IsFlinching = false;
            // Jumps straight to the idle node from its start, with no blend.
            characterAnimation.animator.Play(characterAnimation.idleNode, 0, 0f);
        }

        public void UpdateCoverState()
        {
            // Pushes IsCovered into the animator's Cover parameter; setting IsCovered alone
            // changes no animation until this runs.
            characterAnimation.animator.SetBool("Cover", IsCovered);
        }

        public void CheckCover(bool isRealWorld = false)
        {
            UpdateCoverState();
        }

        public SequenceOfAction MoveByPath(List<Point> path, Vector3 nearEnemyOrthoPos)
        {
            // Each tile becomes a Vector3 through From before the movement component takes the
            // array and builds the sequence.
            return characterAnimation.movement.Move(path.Select(x => Vector3.zero.From(x)).ToArray(), nearEnemyOrthoPos);
        }

        /// <summary>Faces the tile at once; returns the angle.</summary>
        public float RotateImmediately(Vector3 fromOrtho)
        {
            // Passes its own position, the given position and TileMath.Forward to GetSideAngle and
            // faces the angle that comes back.
            return RotateImmediately(TileMath.GetSideAngle(orthoPosition, fromOrtho, TileMath.Forward));
        }

        public float RotateImmediately(float angle)
        {
            // Replaces the whole local rotation with a turn about the up axis, dropping any tilt.
            transform.localRotation = Quaternion.Euler(0f, angle, 0f);
            return angle;
        }

        [Obsolete]
        public SequenceOfAction.ActionStatus TurnInPlace(float angle)
        {
            return characterAnimation.movement.Rotate(angle);
        }

        public void StartTurn()
        {
            TurnCount++;
        }

        public void EndTurn()
        {
            // Only ActionCount is cleared here; TurnCount is only ever raised, by StartTurn.
            ActionCount = 0;
        }

        /// <summary>Drops the status effects with no turns left from the HUD.</summary>
        public void UpdateStatusEffect()
        {
            // An effect with Turns 1 stays; one with 0 or fewer is dropped, and the HUD list is
            // changed in place.
            HUD.StatusEffects.RemoveAll(x => x.Turns <= 0);
        }

        public void SnapMesh()
        {
            // The mesh is made once and reused; each call bakes the current pose into it,
            // overwriting the last snapshot.
            if (GhostMesh == null)
                GhostMesh = new Mesh();
            Renderer.BakeMesh(GhostMesh);
        }
    }
}
