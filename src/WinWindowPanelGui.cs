namespace GameLogic
{
  /// <summary>
  /// Window shown when the level is won. It starts hidden.
  /// </summary>
  public class WinWindowPanelGui : WindowPanelGui
  {
    IListener Listener;

    WinWindowPanelGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
      SetVisible(false);
    }

    public static WinWindowPanelGui Find(ProfileManager profileManager, StateMachineData stateMachineData)
    {
      return new WinWindowPanelGui(RenderHelper.Find("WinWindowPanelGui"));
    }

    public void SetListener(IListener listener)
    {
      Listener = listener;
    }

    public interface IListener
    {
    }
  }
}
