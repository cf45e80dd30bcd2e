/*
 * Holds enums for drawing the tactical grid: tile borders and corners, sides, tile highlight types
 * and damage icons.
 */
using UnityEngine;

namespace Game.Tactical.View
{
    /// <summary>
    /// Values are single bits so borders combine with bitwise OR; for example Top | Left gives
    /// 0x05, and All is 0x0F.
    /// </summary>
    public enum TileBorder
    {
        None = 0,
        Top = 0x01,
        Bottom = 0x02,
        Left = 0x04,
        Right = 0x08,
        All = Top | Bottom | Left | Right,
    }

    public enum TileCorner
    {
        OutTop,
        OutBottom,
        OutRight,
        OutLeft,
        InTop,
        InBottom,
        InRight,
        InLeft,
    }

    public enum Side
    {
        Top,
        Bottom,
        Left,
        Right,
    }

    /// <summary>
    /// Each value is a distinct single bit, so several types can be combined with bitwise OR; 0x400
    /// has no member.
    /// </summary>
    public enum VisualTileType
    {
        Free = 0x01,
        CharAlly = 0x02,
        InAbilityZone = 0x04,
        LethalArea = 0x08,
        SelectedChar = 0x10,
        CharEnemy = 0x20,
        SelectedTile = 0x40,
        EdgeOfMovement = 0x80,
        Unused = 0x100,
        CapturePoint = 0x200,
        LargeStaticObstacle = 0x800,
        CoverZone = 0x1000,
        InUtilityItemZone = 0x2000,
        EdgeOfAbility = 0x4000,
        EdgeOfObject = 0x8000,
    }

    public enum IconType
    {
        None,
        Death,
        PiercingDamage,
        BeatingDamage,
    }
}
