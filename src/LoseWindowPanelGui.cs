namespace GameLogic
{
  /// <summary>
  /// Window shown when the level is lost. It starts hidden.
  /// </summary>
  public class LoseWindowPanelGui : WindowPanelGui
  {
    IListener Listener;

    LoseWindowPanelGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
      SetVisible(false);
    }

    public static LoseWindowPanelGui Find(StateMachineData stateMachineData)
    {
      return new LoseWindowPanelGui(RenderHelper.Find("LoseWindowPanelGui"));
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
