// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Blank sound; the game has no sound files here.
  /// </summary>
  public class AudioClip : Object
  {
  }
}
