namespace DataBaseLib
{
  /// <summary>
  /// Part of the game's database.
  /// </summary>
  public class ItemDatabase
  {
  }
}
