/*
 * An empty class with no fields or methods of its own.
 */
namespace Assets.Scripts.Game.UI.Common.Canvas
{
    public class UiCanvas
    {
    }
}
