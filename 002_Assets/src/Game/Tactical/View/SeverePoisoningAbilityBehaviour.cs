/*
 * Plays the severe poisoning ability on the view side. Use builds a SequenceOfAction that uncovers
 * the owner, turns it toward the target tile, turns the target toward the owner and fires the
 * "Shot" trigger on the ability controller. The sequence then waits until
 * OnSeverePoisoningComplete clears _waitReady. OnSeverePoisoningHit shows the hit results for
 * every effect target, reading the effects and event that Use stored in fields.
 */
using Evrino.MadDogs.Game.Events;
using Evrino.UtilityHelpers;
using UnityEngine;

namespace Game.Tactical.View
{
    public class SeverePoisoningAbilityBehaviour : BaseAbilityBehaviour
    {
        private bool _waitReady;

        private ICharacter target;
        private ExtractResult<EventTarget> effects;
        private AbilityIsUsedEvent e;

        public override SequenceOfAction Use(EventWrapper evt)
        {
            e = evt.evt as AbilityIsUsedEvent;

            ActivatedAbility = true;
            ICharacter card = GetOwnerAsCharacter();

            // The target must be an ICharacter. Otherwise Use returns an empty sequence.
            target = TacticalViewInstance.Instance.GetEntityByID(int.Parse(evt.targetId)) as ICharacter;
           
            if (target == null)
                return new SequenceOfAction();

            Vector3 targetOrthoPosition = Vector3.zero.From(e.TargetPosition);

            var angle = 0f;

            // Set before the effects check, on every use, so the wait below starts closed.
            _waitReady = true;
           
            effects = ExtractAbilityEffects(evt);

            if (effects == null)
                return new SequenceOfAction();
            #region Prepare
            var action = new SequenceOfAction();

            action.Add(new SequenceOfAction.QAction(() =>
            {
                card.IsCovered = false;
                return SequenceOfAction.ActionStatus.Next;
            }));
            // Cover is dropped first, then the sequence waits for base idle before the sound and
            // the turn.
            action.Add(SequenceOfAction.While(() => !card.characterAnimation.IsBaseIdle));

            action.Add(PlayUseSound());

            action.Add(new SequenceOfAction.QAction(() =>
            {
                angle = TileMath.GetSideAngle(Owner.orthoPosition, targetOrthoPosition, TileMath.Forward);  
                // The angle goes through TileMath.SnapNumber with a step of 45 before the owner is
                // turned.
                card.RotateImmediately(TileMath.SnapNumber(angle, 45f)); 
                return SequenceOfAction.ActionStatus.Next;
            }));

            action.Add(new SequenceOfAction.QAction(() =>
            { 
                target.RotateImmediately(Owner.orthoPosition);
                card.characterAnimation.animator.runtimeAnimatorController = _controller; 
                card.characterAnimation.movement.DiagonalPosition();
                // The "Shot" trigger starts the ability animation on the newly assigned
                // controller. NextFrame gives the controller a frame before the wait.
                card.characterAnimation.animator.SetTrigger("Shot");
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            // Held until OnSeverePoisoningComplete.
            action.Add(SequenceOfAction.While(() => _waitReady));
            #endregion

            #region Restore
            action.Add(new SequenceOfAction.QAction(() =>
            {
                // Returns to the weapon's controller. MyTarget is kept only if the target
                // survived, and ActivatedAbility is cleared so the handlers do nothing afterwards.
                card.characterAnimation.SetController(card.weapons.CurrentWeapon.controller, baseAnimationNode, 0);
                card.MyTarget = target.IsDead ? null : target;
                Owner.OnActionComplete();
                ActivatedAbility = false;
                // The target's HUD is made visible again at the end.
                target.HUD.Visible = true;
                return SequenceOfAction.ActionStatus.NextFrame;
            }));
            #endregion
            return action;
        }

        void OnSeverePoisoningHit()
        {
            if (!ActivatedAbility)
                return;

            foreach (var eventTarget in effects.targets)
            {
                // The damage is typed as DamageType.Fist with AttackType.HitInStomach. It is shown
                // only when either value is non-zero.
                if (eventTarget.HitPoints != 0 || eventTarget.ArmorPoints != 0)
                    TacticalViewInstance.Instance.hudManager.VisualizeDamage(eventTarget.Id, Owner.Id.ToString(), 
                        eventTarget.HitPoints, eventTarget.ArmorPoints,
                        DamageType.Fist, AttackType.HitInStomach);

                TacticalViewInstance.Instance.hudManager.ShowAbilityLighting(eventTarget.Id, false);

                TacticalViewInstance.Instance.hudManager.ShowAbilityHudInfo(e, eventTarget.Id, HUDManager.AbilityTypeEffect.Negative);

                if (eventTarget.appliedEffects.Count > 0)
                    foreach (var effect in eventTarget.appliedEffects)
                        TacticalViewInstance.Instance.hudManager.ShowAppliedEffects(effect);
                   
                if (eventTarget.statusEffects.Count > 0)
                    foreach (var status in eventTarget.statusEffects)
                        TacticalViewInstance.Instance.hudManager.UpdateStatusEffect(status);
                  

                // Death events are added to the queue, not played here.
                if (eventTarget.deathEvent != null)
                    TacticalViewInstance.Instance.EventsQueue.AddEventToExecute(eventTarget.deathEvent);
            }
            // The animation sound plays only when SoundManager reports it is ready.
            if (Assets.Scripts.Game.Sound.SoundManager.IsReady)
                TacticalViewInstance.Instance.animationSoundPlayer.PlayAnimation(Owner, 
                    Assets.Scripts.Game.Sound.SoundAnimations.AbilityAugieAnt.ToString());
        }

        void OnSeverePoisoningComplete()
        {
            if (!ActivatedAbility)
                return;

            _waitReady = false;
        }
    }
}
