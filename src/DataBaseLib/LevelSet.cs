namespace DataBaseLib
{
  /// <summary>
  /// The set whose levels an Index2&lt;LevelSet&gt; counts.
  /// </summary>
  public class LevelSet
  {
  }
}
