namespace GameLogic
{
  /// <summary>
  /// Panel of the level's scene.
  /// </summary>
  public class BlackZtmlPanelGui : GameObjectGui
  {
    BlackZtmlPanelGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
    }

    public static BlackZtmlPanelGui Find()
    {
      return new BlackZtmlPanelGui(RenderHelper.Find("BlackZtmlPanelGui"));
    }
  }
}
