/*
 * An internal value type that pairs a country Id string with a Name string; in a default instance
 * both are null.
 */
namespace Assets.Scripts.Game.UI.Canvases
{
    internal struct ClanCountry
    {
        public string Id;
        public string Name;
    }
}
