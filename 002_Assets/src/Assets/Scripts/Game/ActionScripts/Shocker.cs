using Evrino.UtilityHelpers;
using UnityEngine;

namespace Assets.Scripts.Game.ActionScripts
{
    /// <summary>An electric shocker prop: it fires its discharge at a tile until stopped.</summary>
    public class Shocker : MonoBehaviour
    {
        /// <summary>Set from Fire to Stop.</summary>
        public bool IsFiring { get; private set; }

        /// <summary>The point the discharge goes to, in the tactical view's local space.</summary>
        public Vector3 FireTarget { get; private set; }

        public void Fire(Vector3 targetOrthoPosition)
        {
            FireTarget = TileMath.OrthoToUnit(targetOrthoPosition);
            IsFiring = true;
        }

        public void Stop()
        {
            IsFiring = false;
        }
    }
}
