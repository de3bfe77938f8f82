/*
 * Builds both parts of the database when constructed; each is an empty class, and neither field
 * can be reassigned.
 */
namespace DataBaseLib
{
  /// <summary>
  /// The game's database.
  /// </summary>
  public class DataBase
  {
    public readonly ItemDatabase ItemDatabase;
    public readonly GlobalSettings GlobalSettings;

    public DataBase()
    {
      ItemDatabase = new ItemDatabase();
      GlobalSettings = new GlobalSettings();
    }
  }
}
