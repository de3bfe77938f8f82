namespace GameLogic
{
  /// <summary>
  /// Settings of the application, read from Resources/ApplicationConfig.json.
  /// </summary>
  public class ApplicationConfig
  {
    public readonly int AddonCount;

    public ApplicationConfig(int addonCount)
    {
      AddonCount = addonCount;
    }
  }
}
