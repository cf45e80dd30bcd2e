/*
 * Nine button colour styles, Green at 0; None sits between Brown and Pink, so its value is 6.
 */
namespace Assets.Scripts.Game.UI.Common.Buttons.BuyButton
{
    public enum UiButtonStyleEnum
    {
        Green,
        Blue,
        Red,
        Yellow,
        Gray,
        Brown,
        None,
        Pink,
        DarkBlue,
    }
}
