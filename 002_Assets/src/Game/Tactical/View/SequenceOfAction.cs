using System;
using System.Collections.Generic;

namespace Game.Tactical.View
{
    /// <summary>
    /// Steps run in order by the events queue, from the current step on, once a frame: a step
    /// that returns Next lets the following step run in the same frame, NextFrame lets it run in
    /// the next frame, and Repeat runs the same step again in the next frame.
    /// </summary>
    public class SequenceOfAction
    {
        public enum ActionStatus
        {
            Next,
            NextFrame,
            Repeat,
        }

        public class QAction
        {
            private readonly Func<ActionStatus> action;

            public QAction(Func<ActionStatus> action)
            {
                this.action = action;
            }

            public ActionStatus Execute()
            {
                return action();
            }
        }

        private readonly List<QAction> actions = new List<QAction>();
        private int current;

        public bool IsComplete
        {
            get { return current >= actions.Count; }
        }

        /// <summary>A step that holds the sequence while the condition is true.</summary>
        public static QAction While(Func<bool> condition)
        {
            return new QAction(() => condition() ? ActionStatus.Repeat : ActionStatus.Next);
        }

        public void Add(QAction action)
        {
            actions.Add(action);
        }

        public void AddRange(SequenceOfAction sequence)
        {
            actions.AddRange(sequence.actions);
        }

        /// <summary>Runs this frame's steps.</summary>
        public void Execute()
        {
            while (current < actions.Count)
            {
                ActionStatus status = actions[current].Execute();
                if (status == ActionStatus.Repeat)
                    return;
                current++;
                if (status == ActionStatus.NextFrame)
                    return;
            }
        }
    }
}
