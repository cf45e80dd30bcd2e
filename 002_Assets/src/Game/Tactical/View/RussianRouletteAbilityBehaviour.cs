/*
 * Plays the Russian roulette ability on the view side. Use turns the ability event into a
 * SequenceOfAction that readies the owner, swaps in the ability's animator controller, aims a
 * temporary weapon and then restores the character. The sequence stalls on three flags, which the
 * handlers at the bottom clear. Each handler does nothing unless ActivatedAbility is set. The
 * sequence and the handlers share effects, e, missTargets and tempWeapon through fields, so
 * OnEquipWeaponRR has to run before the aiming step reads tempWeapon.Aim.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Game.ActionScripts;
using Evrino.MadDogs.Game.Events;
using Evrino.UtilityHelpers;
using UnityEngine;

namespace Game.Tactical.View
{
    public class RussianRouletteAbilityBehaviour : BaseAbilityBehaviour
    {
        /// <summary>
        /// Prefab cloned by OnEquipWeaponRR. The clone, held in tempWeapon, lasts one use and is
        /// destroyed in the restore step.
        /// </summary>
        public GameObject weapon;
        private IWeapon tempWeapon;

        /// <summary>
        /// Use sets each flag to true, and one handler clears it: _waitShotTarget by
        /// OnPrepareShotTarget, _waitShotComplete by OnShotTargetRR and _waitReady by OnRRComplete.
        /// The matching While step holds the sequence until its flag turns false.
        /// </summary>
        private bool _waitReady;
        private bool _waitShotTarget;
        private bool _waitShotComplete;

        /// <summary>
        /// These are fields because the handlers run after Use returns and still need the extracted
        /// targets, the raw event and the characters that only fake a miss.
        /// </summary>
        private ExtractResult<EventTarget> effects;
        private AbilityIsUsedEvent e;
        private List<IDynamicObject> missTargets;

        public override SequenceOfAction Use(EventWrapper evt)
        {
            ActivatedAbility = true;
            ICharacter card = GetOwnerAsCharacter();

            // targetId arrives as a string and int.Parse throws if it is not a number. If the id
            // matches no entity, or no effects can be extracted, Use returns an empty sequence and
            // nothing plays.
            IDynamicObject target = TacticalViewInstance.Instance.GetEntityByID(int.Parse(evt.targetId));
            if (target == null)
                return new SequenceOfAction();
            effects = ExtractAbilityEffects(evt);
             
            if (effects == null)
                return new SequenceOfAction();
            e = evt.evt as AbilityIsUsedEvent;
            Vector3 targetOrthoPosition = Vector3.zero.From(e.TargetPosition);

            var  angle = 0f;


            // All three flags are reset to true on every use, before any While step can read them.
            _waitReady = true; 
            _waitShotTarget = true;
            _waitShotComplete = true;

            missTargets = GetMissTargets(GetTargets(effects.targets), e.TargetPosition);

            var action = new SequenceOfAction();

            #region WaitIdle
            // Waits out a running hit reaction, drops cover, then waits for base idle, so the
            // ability starts from a known pose.
            action.Add(SequenceOfAction.While(() => card.characterAnimation.IsHitAnimationPlay));

            action.Add(new SequenceOfAction.QAction(() =>
            {
                card.IsCovered = false;
                return SequenceOfAction.ActionStatus.Next;
            }));
            action.Add(SequenceOfAction.While(() => !card.characterAnimation.IsBaseIdle));
             
            #endregion
            action.Add(PlayUseSound());

            #region Rotation
            action.Add(new SequenceOfAction.QAction(() =>
            {
                // The angle is computed when this step runs, not when Use builds the sequence, so
                // it uses the owner's position at that moment.
                angle = TileMath.GetSideAngle(Owner.orthoPosition, targetOrthoPosition, TileMath.Forward);
                card.RotateImmediately(angle);

                return SequenceOfAction.ActionStatus.Next;
            }));
            #endregion

            #region PrepareWeapon
            action.Add(new SequenceOfAction.QAction(() =>
            {
                // The ability controller replaces the character's own and the regular weapon is
                // hidden. NextFrame gives the controller switch a frame before the wait below.
                card.characterAnimation.animator.runtimeAnimatorController = _controller; 
                card.weapons.VisibilityWeapon(false);
                return SequenceOfAction.ActionStatus.NextFrame;
            }));

            action.Add(SequenceOfAction.While(() => _waitShotTarget));
           
            #endregion

            #region Aiming
            action.Add(new SequenceOfAction.QAction(() =>
            {
                AnimatorLayerState[] layerStates = card.characterAnimation.GetCurrentStateAndPlay(attackAimNode, attackLayer, 0.54f);
                // The target's aim point is converted into the tactical view's local space. The
                // rotation is derived from tempWeapon.Aim, so the weapon clone must already exist
                // here.
                Vector3 coord = TacticalViewInstance.Instance.transform.InverseTransformPoint(target.TargetAim.position);
                aimingRotation = card.characterAnimation.GetTargetRotation(coord, tempWeapon.Aim);
                card.characterAnimation.SetAnimationState(layerStates);
                return SequenceOfAction.ActionStatus.Next;
            }));

            action.Add(new SequenceOfAction.QAction(() =>
            {
                // AimTo's status is returned unchanged, so AimTo itself decides when the sequence
                // moves on.
                return card.characterAnimation.AimTo(aimingRotation);
            }));

            action.Add(SequenceOfAction.While(() => _waitShotComplete));

            action.Add(new SequenceOfAction.QAction(() =>
            {
                // Runs only after OnShotTargetRR has cleared _waitShotComplete. The torso then
                // turns back to idle while the sequence waits for OnRRComplete.
                return card.characterAnimation.RotateTorsoToIdle();
            })); 
            action.Add(SequenceOfAction.While(() => _waitReady));
             
            #endregion

            #region Restore
            action.Add(new SequenceOfAction.QAction(() => {
                // Shows the regular weapon again, returns to that weapon's controller and releases
                // the torso bone. The target is kept as MyTarget only if it is still alive.
                card.weapons.VisibilityWeapon(true);
                card.characterAnimation.SetController(card.weapons.CurrentWeapon.controller, baseAnimationNode, 0);
                card.characterAnimation.IsCaptureTorsoBone = false;
                card.MyTarget = target.IsDead ? null : target as ICharacter;
                 
                //Stop all flinch
                foreach (var targ in missTargets)
                {
                    // Dead miss targets are skipped. Only living characters have the flinch from
                    // OnShotTargetRR stopped.
                    if(targ is ICharacter && !targ.IsDead)
                        (targ as ICharacter).StopFlinch();
                }


                // The clone is destroyed before OnActionComplete. ActivatedAbility is then
                // cleared, so later calls to the handlers do nothing.
                GameObject.Destroy(tempWeapon.GetTransform().gameObject); 
                Owner.OnActionComplete();
                ActivatedAbility = false;

                return SequenceOfAction.ActionStatus.NextFrame;
            }
            ));
            #endregion

            return action;

        }


        #region Events
        void OnEquipWeaponRR()
        {
            if (!ActivatedAbility)
                return;
            // The clone is parented to the right-hand holder with zeroed local position and
            // rotation, so it sits at the holder's origin.
            tempWeapon = GameObject.Instantiate(weapon).GetComponent<RangeWeapon>();
            tempWeapon.GetTransform().SetParent((Owner as ICharacter).holders.RightHand);
            tempWeapon.GetTransform().localPosition = Vector3.zero;
            tempWeapon.GetTransform().localRotation = Quaternion.identity; 
        } 

        void OnShotSelfRR()
        {
            if (!ActivatedAbility)
                return;

            // Handles the self-shot. It looks for the effect entry whose Id equals the owner's Id
            // as a string, and shows nothing if there is none.
            var target = effects.targets.FirstOrDefault(x => x.Id == Owner.Id.ToString());
            if (target != null)
            {  
                // A damage number is shown when either value is non-zero. For example, 0 hit
                // points and 5 armor points is shown, while 0 and 0 is skipped.
                if (target.HitPoints != 0 || target.ArmorPoints != 0)
                    TacticalViewInstance.Instance.hudManager.VisualizeDamage(target.Id, Owner.Id.ToString(), 
                        target.HitPoints, target.ArmorPoints,
                        DamageType.SingleHit, AttackType.Attack1); 

                TacticalViewInstance.Instance.hudManager.ShowAbilityLighting(target.Id, false);
               
                TacticalViewInstance.Instance.hudManager.ShowAbilityHudInfo(e, target.Id, HUDManager.AbilityTypeEffect.Negative);

                if (target.appliedEffects.Count > 0)
                    foreach (var effect in target.appliedEffects)
                        TacticalViewInstance.Instance.hudManager.ShowAppliedEffects(effect);
                  
                if (target.statusEffects.Count > 0)
                    foreach (var status in target.statusEffects)
                        TacticalViewInstance.Instance.hudManager.UpdateStatusEffect(status);
                 

                // The death event is added to the events queue rather than played here.
                if (target.deathEvent != null)
                    TacticalViewInstance.Instance.EventsQueue.AddEventToExecute(target.deathEvent);
            } 
        }

        void OnPrepareShotTarget()
        {
            if (!ActivatedAbility)
                return;

            _waitShotTarget = false;
        }

        void OnShotTargetRR()
        {
            if (!ActivatedAbility)
                return;

            #region  FakeMiss
            // Each miss target flinches before the weapon fires, as if the shot passed it by.
            foreach (var target in missTargets)
            {
                TacticalViewInstance.Instance.FlinchCharacter(Owner, target,
                DamageType.SingleHit, AttackType.Attack1);
            }
            #endregion

            tempWeapon.StartShot();

            // Cleared right after StartShot, which lets the sequence move on to returning the
            // torso to idle.
            _waitShotComplete = false;

            // Runs the same HUD updates as OnShotSelfRR, for every entry in effects.targets.
            foreach (var target in effects.targets)
            {
                if (target.HitPoints != 0 || target.ArmorPoints != 0)
                    TacticalViewInstance.Instance.hudManager.VisualizeDamage(target.Id, Owner.Id.ToString(), target.HitPoints, target.ArmorPoints,
                        DamageType.SingleHit, AttackType.Attack1); 

                TacticalViewInstance.Instance.hudManager.ShowAbilityLighting(target.Id, false);
                
                TacticalViewInstance.Instance.hudManager.ShowAbilityHudInfo(e, target.Id, HUDManager.AbilityTypeEffect.Negative);

                if (target.appliedEffects.Count > 0)
                    foreach (var effect in target.appliedEffects)
                        TacticalViewInstance.Instance.hudManager.ShowAppliedEffects(effect);
                 

                if (target.statusEffects.Count > 0)
                    foreach (var status in target.statusEffects)
                        TacticalViewInstance.Instance.hudManager.UpdateStatusEffect(status);
                 

                if (target.deathEvent != null)
                    TacticalViewInstance.Instance.EventsQueue.AddEventToExecute(target.deathEvent);
            }
             
        }

        void OnRRComplete()
        {
            if (!ActivatedAbility)
                return;

            _waitReady = false;
        }
        #endregion
    }


}
