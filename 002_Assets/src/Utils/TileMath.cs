using UnityEngine;

namespace Evrino.UtilityHelpers
{
    /// <summary>
    /// Grid math of the tactical view. An ortho position is a tile (x, y) of the grid; a unit
    /// position is the point in the tactical view's local space: x to the right, y up, the grid's
    /// y along z, one tile a unit. Angles are turns about the up axis in degrees, as the
    /// characters face them (0 is Forward, 90 is +x).
    /// </summary>
    public static class TileMath
    {
        public const float TileSize = 1f;

        /// <summary>The ortho direction a character faces at angle 0.</summary>
        public static readonly Vector3 Forward = new Vector3(0f, 1f, 0f);

        /// <summary>The signed angle from the forward direction to the direction from one tile to another.</summary>
        public static float GetSideAngle(Vector3 from, Vector3 to, Vector3 forward)
        {
            Vector3 direction = to - from;
            float cross = forward.y * direction.x - forward.x * direction.y;
            float dot = forward.x * direction.x + forward.y * direction.y;
            return Mathf.Atan2(cross, dot) * Mathf.Rad2Deg;
        }

        /// <summary>The value rounded to the nearest multiple of step.</summary>
        public static float SnapNumber(float value, float step)
        {
            return Mathf.Round(value / step) * step;
        }

        public static Vector3 OrthoToUnit(Vector3 ortho)
        {
            return new Vector3(ortho.x * TileSize, 0f, ortho.y * TileSize);
        }
    }
}
