namespace GameLogic
{
  /// <summary>
  /// Space of the level centre object, with the object's scale when it is built.
  /// </summary>
  public class HogCenterLinearSpace3
  {
    public readonly UnityEngine.Vector3 Scale;

    public HogCenterLinearSpace3(UnityEngine.GameObject gameObject)
    {
      Scale = gameObject.transform.localScale;
    }
  }
}
