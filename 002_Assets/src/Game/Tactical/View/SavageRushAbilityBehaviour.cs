/*
 * Plays the savage rush ability on the view side. Use collects any queued move events of the owner
 * and folds their actions into its own SequenceOfAction, so the run happens inside the ability. It
 * also forces running movement, turns both characters to face each other and hides the owner's
 * weapon until OnSlaveRushComplete releases the wait. The handlers attach and remove two temporary
 * weapons and show the hit results. On a hit, the target's animator is swapped for a while and a
 * timer restores it.
 */
using Evrino.MadDogs.Game.Events;
using Evrino.UtilityHelpers;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;


namespace Game.Tactical.View
{
    public class SavageRushAbilityBehaviour : BaseAbilityBehaviour
    {
        /// <summary>
        /// Kept in fields because the handlers, which run after Use returns, read the effects, the
        /// event and the target.
        /// </summary>
        private ExtractResult<EventTarget> effects;
        private AbilityIsUsedEvent e; 
        private ICharacter target;

        private bool _waitReady;
        /// <summary>
        /// Cloned twice, once for each hand, by OnSlaveRushEquip. OnSlaveRushUnEquip destroys both
        /// clones.
        /// </summary>
        public GameObject weapon_prefab;
        private GameObject tempWeapon;
        private GameObject tempWeapon2; 

        public override SequenceOfAction Use(EventWrapper evt)
        { 
            ActivatedAbility = true;
            ICharacter card = GetOwnerAsCharacter();

            // The target must be an ICharacter. Any other entity, or no entity, yields an empty
            // sequence.
            target = TacticalViewInstance.Instance.GetEntityByID(int.Parse(evt.targetId)) as ICharacter;
           
            if (target == null)
                return new SequenceOfAction();
            effects = ExtractAbilityEffects(evt);

            if (effects == null)
                return new SequenceOfAction();
            e = evt.evt as AbilityIsUsedEvent;
            Vector3 targetOrthoPosition = Vector3.zero.From(e.TargetPosition);

            var angle = 0f;

            // Picks the owner's EntityHasMovedEvent entries that are still queued and not
            // withdrawn. ToList evaluates the filter once, at Use time.
            var moveEvents = TacticalViewInstance.Instance.EventsQueue.events.Where(x => x != null && !x.isWithdrawn && x.sourceId == Owner.Id.ToString() && x.evt is EntityHasMovedEvent).ToList();

            _waitReady = true;
            // Set when Use builds the sequence, before any step runs. Only the final step turns it
            // off.
            card.characterAnimation.movement.IsForceRun = true;
            #region Start
            var action = new SequenceOfAction();
            action.Add(SequenceOfAction.While(() => card.characterAnimation.IsHitAnimationPlay));
            action.Add(new SequenceOfAction.QAction(() =>
            {
                card.IsCovered = false;
                return SequenceOfAction.ActionStatus.Next;
            }));
            action.Add(SequenceOfAction.While(() => !card.characterAnimation.IsBaseIdle)); 

            // Each move event is marked withdrawn, so this filter will not pick it again. Its
            // actions are spliced into this sequence after the idle wait.
            foreach (var ev in moveEvents)
            {
                ev.isWithdrawn = true;
                action.AddRange(ev.GetActions());
            }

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

            #region Prepare
            action.Add(new SequenceOfAction.QAction(() =>
            {
                // The target turns to face the owner's tile and gets its negative-effect HUD
                // before the rush animation starts on the ability controller.
                target.RotateImmediately(Owner.orthoPosition);
                TacticalViewInstance.Instance.hudManager.ShowAbilityLighting(target.Id.ToString(), false);
                TacticalViewInstance.Instance.hudManager.ShowAbilityHudInfo(e, target.Id.ToString(),
                     HUDManager.AbilityTypeEffect.Negative); 
                card.characterAnimation.animator.runtimeAnimatorController = _controller; 
                card.characterAnimation.movement.DiagonalPosition();

                card.weapons.VisibilityWeapon(false);
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            // Held until OnSlaveRushComplete clears _waitReady.
            action.Add(SequenceOfAction.While(() => _waitReady));
            action.Add(new SequenceOfAction.QAction(() =>
            {
                card.weapons.VisibilityWeapon(true);
                card.characterAnimation.SetController(card.weapons.CurrentWeapon.controller, baseAnimationNode, 0);
                card.characterAnimation.IsCaptureTorsoBone = false;
                // Restores the owner's weapon, controller and torso bone, and ends forced running.
                // MyTarget is kept only if the target survived.
                card.MyTarget = target.IsDead ? null : target;
                card.characterAnimation.movement.IsForceRun = false;

                Owner.OnActionComplete();
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            #endregion
            return action;
        }



        #region Events
        void OnSlaveRushEquip()
        {
            if (!ActivatedAbility)
                return;

            tempWeapon = GameObject.Instantiate(weapon_prefab);
            tempWeapon.transform.SetParent((Owner as ICharacter).holders.RightHand);
            tempWeapon.transform.localPosition = Vector3.zero;
            tempWeapon.transform.localRotation = Quaternion.identity;
            // Local scale is forced to one, so each copy takes the scale of its hand holder.
            tempWeapon.transform.localScale = Vector3.one;
            tempWeapon2 = GameObject.Instantiate(weapon_prefab);
            tempWeapon2.transform.SetParent((Owner as ICharacter).holders.LeftHand);
            tempWeapon2.transform.localPosition = Vector3.zero;
            tempWeapon2.transform.localRotation = Quaternion.identity;
            tempWeapon2.transform.localScale = Vector3.one;
        }

        void OnSlaveRushUnEquip()
        {
            if (!ActivatedAbility)
                return;

            GameObject.Destroy(tempWeapon);
            GameObject.Destroy(tempWeapon2);
        }

        void OnSlaveRushAttack()
        {
            if (!ActivatedAbility)
                return;

            foreach (var eventTarget in effects.targets)
            {
                // The critical flag is passed only for hits. For example, IsCriticalStrike true
                // with IsMissing true gives critical false and miss true.
                TacticalViewInstance.Instance.hudManager.ShowWeaponHudInfo(eventTarget.Id, eventTarget.IsCriticalStrike
                 && !eventTarget.IsMissing, eventTarget.IsMissing, true);

                // Damage is shown when either value is non-zero. A death event is queued, not
                // played here.
                if (eventTarget.HitPoints != 0 || eventTarget.ArmorPoints != 0)
                    TacticalViewInstance.Instance.hudManager.VisualizeDamage(eventTarget.Id, Owner.Id.ToString(), 
                        eventTarget.HitPoints, eventTarget.ArmorPoints,
                        DamageType.SingleHit, AttackType.Attack1); 

                if (eventTarget.appliedEffects.Count > 0)
                    foreach (var effect in eventTarget.appliedEffects)
                        TacticalViewInstance.Instance.hudManager.ShowAppliedEffects(effect);

                if (eventTarget.statusEffects.Count > 0)
                    foreach (var status in eventTarget.statusEffects)
                        TacticalViewInstance.Instance.hudManager.UpdateStatusEffect(status);


                if (eventTarget.deathEvent != null)
                    TacticalViewInstance.Instance.EventsQueue.AddEventToExecute(eventTarget.deathEvent);
            }

            // The target plays its reaction on _targetController. A timer, not the sequence, puts
            // it back 5.2 s after this event, unless its queued death has played by then.
            target.characterAnimation.animator.runtimeAnimatorController = _targetController; 
            // The target's weapon is hidden while the reaction plays. The same timer shows it
            // again.
            target.weapons.VisibilityWeapon(false);
            MonoBehaviourExtend.WaitTime(this, () =>
            {
                if (target.IsDead)
                    return;
                target.characterAnimation.SetController(target.weapons.CurrentWeapon.controller, baseAnimationNode, 0);
                target.weapons.VisibilityWeapon(true);
            }, 5.2f);
        }
      
        void OnSlaveRushComplete()
        {
            if (!ActivatedAbility)
                return;

            // Releases the sequence's only wait.
            _waitReady = false;
        }
        #endregion
    }
}
