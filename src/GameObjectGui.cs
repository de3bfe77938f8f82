/*
 * Wraps one scene object that subclasses reach through the protected field; GetChild looks up a
 * child of its transform by name, and SetActive shows or hides the object.
 */
namespace GameLogic
{
  /// <summary>
  /// A scene object of the GUI.
  /// </summary>
  public class GameObjectGui
  {
    protected readonly UnityEngine.GameObject GameObject;

    public GameObjectGui(UnityEngine.GameObject gameObject)
    {
      GameObject = gameObject;
    }

    public UnityEngine.GameObject GetChild(string name)
    {
      return GameObject.transform.Find(name).gameObject;
    }

    public void SetActive(bool value)
    {
      GameObject.SetActive(value);
    }
  }
}
