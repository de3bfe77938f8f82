namespace GameLogic
{
  /// <summary>
  /// Scene look-ups and text fitting.
  /// </summary>
  public static class RenderHelper
  {
    public static UnityEngine.GameObject Find(string name)
    {
      return UnityEngine.GameObject.Find(name);
    }

    /// <summary>
    /// Sets the text with best fit on and maxSize as the largest font size.
    /// </summary>
    public static void SetTextFit(TextGui textGui, string text, int maxSize)
    {
      textGui.Text.resizeTextForBestFit = true;
      textGui.Text.resizeTextMaxSize = maxSize;
      textGui.SetText(text);
    }
  }
}
