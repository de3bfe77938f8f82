// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine.Events
{
  /// <summary>
  /// Event that calls its listeners in the order they were added.
  /// </summary>
  public class UnityEvent
  {
    UnityAction Listeners;

    public void AddListener(UnityAction call)
    {
      Listeners += call;
    }

    public void Invoke()
    {
      Listeners?.Invoke();
    }
  }
}
