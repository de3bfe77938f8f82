// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
using System;
using System.IO;

namespace UnityEngine
{
  /// <summary>
  /// Text of Resources/&lt;name&gt;.json beside the program.
  /// </summary>
  public class TextAsset : Object
  {
    public string text
    {
      get { return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", name + ".json")); }
    }
  }
}
