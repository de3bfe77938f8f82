namespace GameLogic
{
  /// <summary>
  /// Set with two limits, kept as they are given.
  /// </summary>
  public abstract class SetInfo<T> where T : SetInfo<T>
  {
    public readonly int Limit1;
    public readonly int Limit2;

    protected SetInfo(int limit1, int limit2)
    {
      Limit1 = limit1;
      Limit2 = limit2;
    }
  }
}
