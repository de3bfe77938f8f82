// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
using System.Collections.Generic;

namespace UnityEngine
{
  /// <summary>
  /// Saved values, held in memory.
  /// </summary>
  public static class PlayerPrefs
  {
    static readonly Dictionary<string, int> Values = new Dictionary<string, int>();

    public static int GetInt(string key, int defaultValue)
    {
      return Values.TryGetValue(key, out var value) ? value : defaultValue;
    }

    public static void SetInt(string key, int value)
    {
      Values[key] = value;
    }

    public static void Save()
    {
    }
  }
}
