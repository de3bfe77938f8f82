// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
using System.Collections.Generic;

namespace UnityEngine
{
  /// <summary>
  /// Immediate-mode buttons: a button is clicked once after the host calls Click with its text.
  /// </summary>
  public static class GUILayout
  {
    static readonly HashSet<string> Clicked = new HashSet<string>();

    public static void Click(string text)
    {
      Clicked.Add(text);
    }

    public static bool Button(string text)
    {
      return Clicked.Remove(text);
    }
  }
}
