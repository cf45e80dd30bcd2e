using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>The weapons of a character: the one in its hands.</summary>
    public class WeaponManager : MonoBehaviour
    {
        public IWeapon CurrentWeapon { get; set; }

        public void VisibilityWeapon(bool visible)
        {
            CurrentWeapon.Visible = visible;
        }
    }
}
