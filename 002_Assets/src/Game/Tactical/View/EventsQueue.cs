using System.Collections.Generic;

namespace Game.Tactical.View
{
    /// <summary>
    /// Executes the queued events one after another: each event's actions run one step a frame
    /// (see SequenceOfAction) until they are complete; the next event starts in the next frame.
    /// events holds the events not yet started; withdrawn ones are dropped when their turn comes.
    /// </summary>
    public class EventsQueue
    {
        public readonly List<EventWrapper> events = new List<EventWrapper>();

        private SequenceOfAction running;

        /// <summary>True while no event runs and none waits.</summary>
        public bool IsIdle
        {
            get { return running == null && events.Count == 0; }
        }

        public void AddEventToExecute(EventWrapper e)
        {
            events.Add(e);
        }

        /// <summary>Runs this frame's steps; called once a frame by the tactical view.</summary>
        public void Update()
        {
            while (running == null && events.Count > 0)
            {
                EventWrapper next = events[0];
                events.RemoveAt(0);
                if (!next.isWithdrawn)
                    running = next.GetActions();
            }
            if (running == null)
                return;

            running.Execute();
            if (running.IsComplete)
                running = null;
        }
    }
}
