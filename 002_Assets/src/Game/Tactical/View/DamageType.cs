/*
 * Names the kinds of damage and attack that damage popups and flinching receive.
 */
namespace Game.Tactical.View
{
    public enum DamageType
    {
        SingleHit,
        Electro,
        Fist,
    }

    public enum AttackType
    {
        Attack1,
        HitInStomach,
    }
}
