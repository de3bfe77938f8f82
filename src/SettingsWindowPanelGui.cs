namespace GameLogic
{
  /// <summary>
  /// Settings window; it holds the kinds of its back button.
  /// </summary>
  public class SettingsWindowPanelGui
  {
    public enum StateType
    {
      MainMenuBackButton
    }
  }
}
