namespace Evrino.MadDogs.GameParameters
{
    public class EntityInfo
    {
    }

    /// <summary>The last entity info an object was updated with.</summary>
    public class EntityInfoBuffer
    {
        public EntityInfo Info;
    }
}
