namespace GameLogic
{
  /// <summary>
  /// A window that can be shown or hidden.
  /// </summary>
  public class WindowPanelGui : GameObjectGui
  {
    public WindowPanelGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
    }

    public void SetVisible(bool visible)
    {
      SetActive(visible);
    }

    /// <summary>
    /// Empty; the hook that subclasses extend.
    /// </summary>
    public virtual void OnUpdate(float elapse)
    {
    }
  }
}
