/*
 * Names the canvas sorting layers: Background through Notifications take the values 0 to 10, and
 * the last two are placed far above them.
 */
namespace Assets.Scripts.Game.UI.Common.Canvas
{
    public enum CanvasSortingLayer
    {
        Background,
        Main,
        ServicesBack,
        Services,
        TopPanel,
        PopUps,
        BackButton,
        TutorialLocker,
        TutorialDialogue,
        MostTop,
        Notifications,
        /// <summary>
        /// Setting 100 here leaves a gap after Notifications (10), and MiniButtons is set again at
        /// 200.
        /// </summary>
        ConnectionIndicator = 100,
        MiniButtons = 200,
    }
}
