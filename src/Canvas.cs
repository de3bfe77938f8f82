namespace GameLogic
{
  /// <summary>
  /// A canvas of the scene, sized to the screen and scaled.
  /// </summary>
  public class Canvas : GameObjectGui
  {
    Canvas(UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
    }

    public static Canvas Find(string name)
    {
      return new Canvas(RenderHelper.Find(name));
    }

    public void SetRealSize()
    {
      GameObject.GetComponent<UnityEngine.RectTransform>().sizeDelta = new UnityEngine.Vector2(UnityEngine.Screen.width, UnityEngine.Screen.height);
    }

    public void SetScale(float s)
    {
      GameObject.transform.localScale = new UnityEngine.Vector3(s, s, 1f);
    }
  }
}
