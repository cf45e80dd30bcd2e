/*
 * Lists four states of a CaseCapute zone, Inactive through ReadyToWin, valued 0 to 3.
 */
namespace Assets.Scripts.Game.UI.Canvases.Battle
{
    public enum CaseCaputeZoneState
    {
        Inactive,
        WillNotBeCaptured,
        WillBeCaptured,
        ReadyToWin,
    }
}
