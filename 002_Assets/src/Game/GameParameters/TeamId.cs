/*
 * An enum with no named values; only its default, zero, exists.
 */
namespace Evrino.MadDogs.GameParameters
{
    public enum TeamId
    {
    }
}
