/*
 * Names three tutorial battles, Tutorial_Battle_1 to Tutorial_Battle_3, valued 0 to 2.
 */
namespace Assets.Scripts.Game.UI
{
    public enum UiTutorialBattle
    {
        Tutorial_Battle_1,
        Tutorial_Battle_2,
        Tutorial_Battle_3,
    }
}
