/*
 * Wraps the scene object named SettingsPanelGui. The constructor is private, so Find is the only
 * way to build one, and the object keeps the listener that a controller registers.
 */
namespace GameLogic
{
  /// <summary>
  /// Panel of the settings button.
  /// </summary>
  public class SettingsPanelGui : GameObjectGui
  {
    /// <summary>
    /// Null until SetListener is called; a later call replaces the earlier listener.
    /// </summary>
    IListener Listener;

    SettingsPanelGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
    }

    public static SettingsPanelGui Find(SettingsWindowPanelGui.StateType stateType, IStateMachine stateMachine, ApplicationConfig applicationConfig, SettingsManager settingsManager, CursorManager cursorManager, AssetBundleManager assetBundleManager, StateMachineData stateMachineData)
    {
      return new SettingsPanelGui(RenderHelper.Find("SettingsPanelGui"));
    }

    public void SetListener(IListener listener)
    {
      Listener = listener;
    }

    /// <summary>
    /// Declares no members, so any class can register by implementing it.
    /// </summary>
    public interface IListener
    {
    }
  }
}
