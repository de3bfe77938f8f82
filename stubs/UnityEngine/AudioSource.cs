// Stand-in for the Unity engine, written for this game: no rendering, no sound, a blank scene.
namespace UnityEngine
{
  /// <summary>
  /// Sound player; there is no audio device, so it plays nothing.
  /// </summary>
  public static class AudioSource
  {
    public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
    {
    }
  }
}
