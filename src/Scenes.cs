/// <summary>
/// Names two scenes by number: MainMenuScene 0 and LevelSelectScene 1.
/// </summary>
public enum Scenes
{
    MainMenuScene = 0,
    LevelSelectScene = 1,

}
