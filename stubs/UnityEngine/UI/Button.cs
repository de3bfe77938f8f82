// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
using UnityEngine.Events;

namespace UnityEngine.UI
{
  /// <summary>
  /// Button whose onClick runs when it is clicked.
  /// </summary>
  public class Button : Component
  {
    public UnityEvent onClick = new UnityEvent();
  }
}
