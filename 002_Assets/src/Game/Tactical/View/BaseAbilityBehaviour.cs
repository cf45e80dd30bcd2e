using System.Collections.Generic;
using System.Linq;
using Evrino.MadDogs.Game.Components.Tactical;
using Evrino.MadDogs.Game.Events;
using Evrino.MadDogs.GameParameters;
using Evrino.UtilityHelpers;
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>
    /// An ability of a grid object: a component on the owner's game object, so the animation
    /// events of the owner's animator reach it. Use builds the sequence that plays the ability;
    /// ActivatedAbility is set while it plays.
    /// </summary>
    public abstract class BaseAbilityBehaviour : MonoBehaviour, IAbilityBehaviour
    {
        public string templateId;
        /// <summary>The Animations id of the sound played when the ability is used (none if empty).</summary>
        public string useSound;
        /// <summary>The owner's animator controller while the ability plays.</summary>
        public RuntimeAnimatorController _controller;
        /// <summary>The target's animator controller while it takes the ability.</summary>
        public RuntimeAnimatorController _targetController;
        public string attackAimNode = "Aim";
        public int attackLayer = 1;
        public string baseAnimationNode = "Idle";

        protected Quaternion aimingRotation;

        public bool ActivatedAbility { get; protected set; }

        public string TemplateId
        {
            get { return templateId; }
        }

        public Ability ability { get; private set; }
        public AbilityType Type { get; private set; }

        public IDynamicObject Owner
        {
            get { return GetComponent<IDynamicObject>(); }
        }

        public abstract SequenceOfAction Use(EventWrapper e);

        public void Enable(bool value)
        {
            enabled = value;
        }

        public void Initialize(Ability ability, AbilityType type)
        {
            this.ability = ability;
            Type = type;
        }

        protected ICharacter GetOwnerAsCharacter()
        {
            return Owner as ICharacter;
        }

        /// <summary>The targets of the ability event, or null if it is not one.</summary>
        protected ExtractResult<EventTarget> ExtractAbilityEffects(EventWrapper evt)
        {
            AbilityIsUsedEvent e = evt.evt as AbilityIsUsedEvent;
            if (e == null || e.Targets == null)
                return null;
            return new ExtractResult<EventTarget>(e.Targets);
        }

        /// <summary>The grid objects of the event targets that are in the view.</summary>
        protected List<IDynamicObject> GetTargets(List<EventTarget> targets)
        {
            return targets.Select(x => TacticalViewInstance.Instance.GetEntityByID(int.Parse(x.Id)))
                .Where(x => x != null).ToList();
        }

        /// <summary>
        /// The living characters on the target tile and the tiles around it that are neither
        /// targets nor the owner: the ability misses them, and they flinch.
        /// </summary>
        protected List<IDynamicObject> GetMissTargets(List<IDynamicObject> targets, Point position)
        {
            Vector3 center = Vector3.zero.From(position);
            return TacticalViewInstance.Instance.GetEntities()
                .Where(x => x is ICharacter && !x.IsDead && x.Id != Owner.Id && !targets.Contains(x)
                    && Mathf.Abs(x.orthoPosition.x - center.x) <= 1f && Mathf.Abs(x.orthoPosition.y - center.y) <= 1f)
                .ToList();
        }

        /// <summary>The step that plays the ability's use sound at the owner.</summary>
        protected SequenceOfAction.QAction PlayUseSound()
        {
            return new SequenceOfAction.QAction(() =>
            {
                if (!string.IsNullOrEmpty(useSound) && Assets.Scripts.Game.Sound.SoundManager.IsReady)
                    TacticalViewInstance.Instance.animationSoundPlayer.PlayAnimation(Owner, useSound);
                return SequenceOfAction.ActionStatus.Next;
            });
        }
    }
}
