using System;
using System.Collections;
using UnityEngine;

namespace Evrino.UtilityHelpers
{
    public static class MonoBehaviourExtend
    {
        /// <summary>Calls the action once the given seconds of game time have passed, on a coroutine of the behaviour.</summary>
        public static Coroutine WaitTime(MonoBehaviour behaviour, Action action, float seconds)
        {
            return behaviour.StartCoroutine(Wait(action, seconds));
        }

        private static IEnumerator Wait(Action action, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            action();
        }
    }
}
