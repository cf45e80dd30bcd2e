using System.Linq;
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>The abilities of a grid object: the ability behaviours on its game object.</summary>
    public class AbilityManager
    {
        private readonly GameObject owner;

        public AbilityManager(GameObject owner)
        {
            this.owner = owner;
        }

        public IAbilityBehaviour Get(string templateId)
        {
            return owner.GetComponents<IAbilityBehaviour>().FirstOrDefault(x => x.TemplateId == templateId);
        }
    }
}
