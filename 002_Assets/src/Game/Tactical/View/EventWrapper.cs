using System.Linq;
using Evrino.MadDogs.Game.Events;
using Evrino.UtilityHelpers;
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>
    /// A server event as the events queue holds it: who did it (sourceId), to whom (targetId),
    /// and whether it was withdrawn (played inside another event's actions, so the queue skips it).
    /// </summary>
    public class EventWrapper
    {
        public string targetId;
        public string sourceId;
        public IEvent evt;
        public bool isWithdrawn;

        /// <summary>The view's actions that play the event.</summary>
        public SequenceOfAction GetActions()
        {
            TacticalViewInstance view = TacticalViewInstance.Instance;
            IDynamicObject source = sourceId == null ? null : view.GetEntityByID(int.Parse(sourceId));

            if (evt is AbilityIsUsedEvent)
                return source.UseAbility(this);

            EntityHasMovedEvent moved = evt as EntityHasMovedEvent;
            if (moved != null)
            {
                int id;
                IDynamicObject target = int.TryParse(targetId, out id) ? view.GetEntityByID(id) : null;
                Vector3 last = Vector3.zero.From(moved.Path.Last());
                return ((ICharacter)source).MoveByPath(moved.Path, target != null ? target.orthoPosition : last);
            }

            if (evt is EntityHasDiedEvent)
            {
                IDynamicObject dead = view.GetEntityByID(int.Parse(targetId));
                return dead.Death(source != null ? source.orthoPosition : dead.orthoPosition);
            }

            return new SequenceOfAction();
        }
    }
}
