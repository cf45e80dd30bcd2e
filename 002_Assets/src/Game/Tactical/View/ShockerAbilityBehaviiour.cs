/*
 * Plays the shocker ability on the view side. Use builds a SequenceOfAction that readies the
 * owner, swaps in the ability controller, waits for OnEquipShocker to create the temporary
 * shocker, aims it and fires the "Shot" trigger. The sequence then waits for OnShockerComplete
 * before it restores the character. The handlers fire the shocker at the target tile, spawn and
 * remove an electric effect, and show the results. They share targetOrthoPosition, effects, e,
 * target and the temporary objects through fields.
 */
using System.Collections.Generic;
using Assets.Scripts.Game.ActionScripts;
using Evrino.MadDogs.Game.Events;
using Evrino.UtilityHelpers; 
using UnityEngine;  

namespace Game.Tactical.View
{
    public class ShockerAbilityBehaviiour : BaseAbilityBehaviour
    { 
        /// <summary>
        /// Spawned under the tactical view at the target tile by OnShockerFire and destroyed by
        /// OnShockerFireStop.
        /// </summary>
        public GameObject electroEffect;
        /// <summary>
        /// Prefab cloned by OnEquipShocker and destroyed by OnUnEquipShocker.
        /// </summary>
        public Shocker weapon;
         
        private bool _waitReady; 

        private ExtractResult<EventTarget> effects; 
        private Vector3 targetOrthoPosition;
        private Shocker tempWeapon;
        private AbilityIsUsedEvent e;
        private IDynamicObject target;
        private GameObject _electroEffectInstance; 


        public override SequenceOfAction Use(EventWrapper evt)
        {
            ICharacter card = GetOwnerAsCharacter();
              // A null target does not stop the ability. Only missing effects return an empty
              // sequence, and the later code checks target before using it.
              target = TacticalViewInstance.Instance.GetEntityByID(int.Parse(evt.targetId));

            ActivatedAbility = true; 

            effects = ExtractAbilityEffects(evt);

            if (effects == null)
                return new SequenceOfAction();

            e = evt.evt as AbilityIsUsedEvent;
            targetOrthoPosition = Vector3.zero.From(e.TargetPosition);


            var angle = 0f;

            
            // Computed once, in Use. With a target, this is its aim point in the tactical view's
            // local space. Without one, it is the target tile converted by TileMath.OrthoToUnit.
            Vector3 targetPosition = target != null ?TacticalViewInstance.Instance.transform.InverseTransformPoint(target.TargetAim.position) : TileMath.OrthoToUnit(targetOrthoPosition);
            _waitReady = true;
            // A local variable captured by the closures, not a field. The handlers never use it.
            List<IDynamicObject> missTargets = GetMissTargets(GetTargets(effects.targets), e.TargetPosition);
            #region Prepare
            var action = new SequenceOfAction();

            #region WaitIdle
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
                angle = TileMath.GetSideAngle(Owner.orthoPosition, targetOrthoPosition, TileMath.Forward);
                card.RotateImmediately(angle);

                return SequenceOfAction.ActionStatus.Next;
            }));
            #endregion

            #region PrepareWeapon
            action.Add(new SequenceOfAction.QAction(() =>
            { 
                card.characterAnimation.animator.runtimeAnimatorController = _controller;
                card.weapons.VisibilityWeapon(false);

                return SequenceOfAction.ActionStatus.NextFrame;
            })); 
            // Waits for OnEquipShocker. Unity's == treats a destroyed object as null, so after
            // OnUnEquipShocker the next use waits again.
            action.Add(SequenceOfAction.While(() => tempWeapon == null));
            #endregion

            #region Aiming
            action.Add(new SequenceOfAction.QAction(() =>
            {   
                AnimatorLayerState[] layerStates = card.characterAnimation.GetCurrentStateAndPlay(attackAimNode, attackLayer, 1f);  
                // The aim rotation uses the clone's own transform, which is why the wait above
                // must finish first.
                aimingRotation = card.characterAnimation.GetTargetRotation(targetPosition, tempWeapon.transform);
                card.characterAnimation.SetAnimationState(layerStates);

                return SequenceOfAction.ActionStatus.Next;
            }));

            action.Add(new SequenceOfAction.QAction(() =>
            {
                return card.characterAnimation.AimTo(aimingRotation);
            }));

            action.Add(new SequenceOfAction.QAction(() =>
            {
                // The trigger starts the shot animation. The miss targets start flinching in the
                // same step.
                card.characterAnimation.animator.SetTrigger("Shot");

                foreach (var t in missTargets)
                {
                    TacticalViewInstance.Instance.FlinchCharacter(Owner, t, DamageType.SingleHit, AttackType.Attack1); 
                }
                 
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            // Held until OnShockerComplete.
            action.Add(SequenceOfAction.While(() => _waitReady));
             
            #endregion

            #region Restore
            action.Add(new SequenceOfAction.QAction(() =>
            {
                // The torso returns to idle before the weapon and controller are restored.
                return card.characterAnimation.RotateTorsoToIdle();
            }));

            action.Add(new SequenceOfAction.QAction(() => { 
                card.characterAnimation.IsCaptureTorsoBone = false;
                card.weapons.VisibilityWeapon(true);
                card.characterAnimation.SetController(card.weapons.CurrentWeapon.controller, baseAnimationNode, 0);
                // MyTarget is set only when there was a target, and cleared if it died.
                if(target != null)
                    card.MyTarget = target.IsDead ? null : target as ICharacter;
                
                foreach (var t in missTargets)
                {
                    // Flinch is stopped for every ICharacter miss target, dead or alive.
                    if(t is ICharacter)
                        (t as ICharacter).StopFlinch();
                }
                Owner.OnActionComplete();
                ActivatedAbility = false;
                 return SequenceOfAction.ActionStatus.NextFrame;
            }
            ));
            #endregion

            #endregion
            return action;

        }
          

        #region Events
        void OnShockerFire()
        {
            if (!ActivatedAbility)
                return;

            // Fires toward the target tile. The effect is placed at that tile's position in the
            // tactical view's local space.
            tempWeapon.Fire(targetOrthoPosition);
              _electroEffectInstance = GameObject.Instantiate(electroEffect, TacticalViewInstance.Instance.transform);
            _electroEffectInstance.transform.localPosition = TileMath.OrthoToUnit(targetOrthoPosition);
            _electroEffectInstance.transform.rotation = Quaternion.identity;

            if (target != null)
            {
                // Passes zero hit and armor points with DamageType.Electro. The effects, statuses
                // and deaths below come from every effect target.
                TacticalViewInstance.Instance.hudManager.VisualizeDamage(target.Id.ToString(),
                     Owner.Id.ToString(), 0, 0, DamageType.Electro, AttackType.Attack1);

                TacticalViewInstance.Instance.hudManager.ShowAbilityLighting(target.Id.ToString(), false);

                TacticalViewInstance.Instance.hudManager.ShowAbilityHudInfo(e, target.Id.ToString(), HUDManager.AbilityTypeEffect.Negative);
            }

            foreach (var targ in effects.targets)
            {

                if (targ.appliedEffects.Count > 0)
                    foreach (var effect in targ.appliedEffects)
                        TacticalViewInstance.Instance.hudManager.ShowAppliedEffects(effect);

                if (targ.statusEffects.Count > 0)
                    foreach (var status in targ.statusEffects)
                        TacticalViewInstance.Instance.hudManager.UpdateStatusEffect(status);


                if (targ.deathEvent != null)
                    TacticalViewInstance.Instance.EventsQueue.AddEventToExecute(targ.deathEvent);
            }
        }

        void OnShockerFireStop()
        {
            if (!ActivatedAbility)
                return;

            // Stops the shocker and destroys the effect instance from the last OnShockerFire.
            tempWeapon.Stop();

            GameObject.Destroy(_electroEffectInstance);
        }

        void OnEquipShocker()
        {
            if (!ActivatedAbility)
                return;

            // The clone is parented to the right-hand holder with zeroed local position and
            // rotation. Its creation releases the wait in Use.
            tempWeapon = GameObject.Instantiate(weapon.gameObject).GetComponent<Shocker>();
             tempWeapon.transform.SetParent((Owner as ICharacter).holders.RightHand);
            tempWeapon.transform.localPosition = Vector3.zero;
            tempWeapon.transform.localRotation = Quaternion.identity;


           
        }

        void OnUnEquipShocker()
        {
            if (!ActivatedAbility)
                return;

            GameObject.Destroy(tempWeapon.gameObject);
        }

        void OnShockerComplete()
        {
            if (!ActivatedAbility)
                return;

            _waitReady = false;
        }
        #endregion
    }
}
