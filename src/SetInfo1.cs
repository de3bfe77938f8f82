namespace GameLogic
{
  /// <summary>
  /// Set with two limits, kept as they are given.
  /// </summary>
  public abstract class SetInfo1<T> where T : SetInfo1<T>
  {
    public readonly int Limit1;
    public readonly int Limit2;

    protected SetInfo1(int limit1, int limit2)
    {
      Limit1 = limit1;
      Limit2 = limit2;
    }
  }
}
