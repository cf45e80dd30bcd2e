/*
 * Nine tab icon kinds, from GangSquad at 0 through Weapons at 8.
 */
namespace Assets.Scripts.Game.UI.Custom.Tabs
{
    public enum UiTabIconType
    {
        GangSquad,
        HireCard,
        Gold,
        Money,
        Health,
        Immortality,
        BuyCases,
        Cars,
        Weapons,
    }
}
