using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>The bones of a character that hold props.</summary>
    public class BodyHolders : MonoBehaviour
    {
        public Transform RightHand;
        public Transform LeftHand;
    }
}
