/*
 * Road looks: Random at 0, then a city or wood setting by day or by night.
 */
namespace Assets.Scripts.Game.UI.Road
{
    public enum UiRoadType
    {
        Random,
        CityDay,
        CityNight,
        WoodDay,
        WoodNight,
    }
}
