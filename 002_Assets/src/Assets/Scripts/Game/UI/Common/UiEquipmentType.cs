/*
 * Lists UI equipment kinds: None at 0 and All at 1, then weapon and gear kinds, then Modifications
 * followed by five Modification-prefixed kinds.
 */
namespace Assets.Scripts.Game.UI.Common
{
    public enum UiEquipmentType
    {
        None,
        All,
        Fist,
        Knife,
        Club,
        MachineGun,
        SniperRifle,
        Pistol,
        Grenade,
        Armor,
        MedKit,
        Shotgun,
        Modifications,
        ModificationAmmunition,
        ModificationCollimatorSight,
        ModificationLaserSight,
        ModificationTelescopicSight,
        ModificationMountAndGrip,
    }
}
