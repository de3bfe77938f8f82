namespace GameLogic
{
  /// <summary>
  /// Fireworks anchored to a scene object with an offset.
  /// </summary>
  public class FireworkManager
  {
    public FireworkManager(UnityEngine.GameObject anchor, float offset)
    {
    }
  }
}
