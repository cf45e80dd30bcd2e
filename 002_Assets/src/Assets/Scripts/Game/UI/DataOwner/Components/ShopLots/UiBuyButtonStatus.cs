/*
 * Three buy-button states valued 0 to 2, so a default value is Ok.
 */
namespace Assets.Scripts.Game.UI.DataOwner.Components.ShopLots
{
    public enum UiBuyButtonStatus
    {
        Ok,
        NotEnoughtMoney,
        Disabled,
    }
}
