using Evrino.MadDogs.GameParameters;
using UnityEngine;

namespace Evrino.UtilityHelpers
{
    public static class VectorExtensions
    {
        /// <summary>The vector with x and y taken from the grid point (z is kept).</summary>
        public static Vector3 From(this Vector3 vector, Point point)
        {
            return new Vector3(point.X, point.Y, vector.z);
        }
    }
}
