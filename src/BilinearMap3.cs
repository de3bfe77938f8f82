namespace GameLogic
{
  /// <summary>
  /// Map between two spaces.
  /// </summary>
  public class BilinearMap3<TSpace1, TSpace2>
  {
    public readonly TSpace1 Space1;
    public readonly TSpace2 Space2;

    public BilinearMap3(TSpace1 space1, TSpace2 space2)
    {
      Space1 = space1;
      Space2 = space2;
    }
  }
}
