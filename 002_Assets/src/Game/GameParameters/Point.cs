/*
 * Holds a tactical grid tile as mutable X and Y fields; ToString gives (3, -1) for X 3, Y -1.
 */
namespace Evrino.MadDogs.GameParameters
{
    /// <summary>A tile of the tactical grid.</summary>
    public struct Point
    {
        public int X;
        public int Y;

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }
}
