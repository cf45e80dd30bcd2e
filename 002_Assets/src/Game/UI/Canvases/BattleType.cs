/*
 * Enumerates three battle kinds: Single, MultyPlayer and Boss.
 */
using System;
using UnityEngine;

namespace Game.UI.Canvases
{
    public enum BattleType
    {
        Single,
        MultyPlayer,
        Boss
    }
}
