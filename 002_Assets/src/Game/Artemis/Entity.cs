/*
 * An empty class with no fields or methods of its own.
 */
namespace Evrino.MadDogs.Artemis
{
    public class Entity
    {
    }
}
