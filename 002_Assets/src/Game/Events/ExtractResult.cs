using System.Collections.Generic;

namespace Evrino.MadDogs.Game.Events
{
    /// <summary>The items taken out of an event.</summary>
    public class ExtractResult<T>
    {
        public readonly List<T> targets;

        public ExtractResult(List<T> targets)
        {
            this.targets = targets;
        }
    }
}
