/*
 * Flat icon kinds with None at 0; Money, Gold, WeaponParts and Score each pair with a Color
 * variant.
 */
namespace Assets.Scripts.Game.UI.Helpers
{
    public enum UiFlatIcon
    {
        None,
        Money,
        MoneyColor,
        Gold,
        GoldColor,
        WeaponParts,
        WeaponPartsColor,
        RealMoney,
        Score,
        ScoreColor
    }
}
