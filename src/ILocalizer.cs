namespace GameLogic
{
  /// <summary>
  /// Gives the text of a key in the current language.
  /// </summary>
  public interface ILocalizer
  {
    string GetLocalizedText(LocalizedTextType type);
  }
}
