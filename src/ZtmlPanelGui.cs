namespace GameLogic
{
  /// <summary>
  /// Panel of the level's scene.
  /// </summary>
  public class ZtmlPanelGui : GameObjectGui
  {
    ZtmlPanelGui(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
    }

    public static ZtmlPanelGui Find()
    {
      return new ZtmlPanelGui(RenderHelper.Find("ZtmlPanelGui"));
    }
  }
}
