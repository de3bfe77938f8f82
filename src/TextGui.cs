namespace GameLogic
{
  /// <summary>
  /// A scene object that shows a text.
  /// </summary>
  public class TextGui : GameObjectGui
  {
    public readonly UnityEngine.UI.Text Text;

    public TextGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
      Text = gameObject.GetComponent<UnityEngine.UI.Text>();
    }

    public void SetText(string text)
    {
      Text.text = text;
    }
  }
}
