/*
 * Declares one method, Offer, through which an implementer is handed an IEvent.
 */
using Evrino.MadDogs.Game.Events;

namespace Assets.Scripts.Game.UI.Common.Canvas
{
    public interface IUiEventSubscriber
    {
        void Offer(IEvent eventObject);
    }
}
