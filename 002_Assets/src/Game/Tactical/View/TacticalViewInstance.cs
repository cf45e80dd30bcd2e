using System.Linq;
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>
    /// The tactical view: the grid objects are its children (placed at their ortho positions in
    /// its local space); it runs the events queue one step a frame and holds the HUD and the
    /// animation sound player.
    /// </summary>
    public class TacticalViewInstance : MonoBehaviour
    {
        public static TacticalViewInstance Instance { get; private set; }

        public HUDManager hudManager;
        public Assets.Scripts.Game.Sound.AnimationSoundPlayer animationSoundPlayer;

        public readonly EventsQueue EventsQueue = new EventsQueue();

        void Awake()
        {
            Instance = this;
        }

        void Update()
        {
            EventsQueue.Update();
        }

        /// <summary>The grid objects of the view.</summary>
        public IDynamicObject[] GetEntities()
        {
            return GetComponentsInChildren<IDynamicObject>();
        }

        /// <summary>The grid object with that Id, or null.</summary>
        public IDynamicObject GetEntityByID(int id)
        {
            return GetEntities().FirstOrDefault(x => x.Id == id);
        }

        /// <summary>A living character that was not hit flinches from the attacker.</summary>
        public void FlinchCharacter(IDynamicObject owner, IDynamicObject target, DamageType damageType, AttackType attackType)
        {
            ICharacter character = target as ICharacter;
            if (character != null && !character.IsDead)
                character.Flinch(owner.orthoPosition, damageType, attackType);
        }
    }
}
