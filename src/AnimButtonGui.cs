using UnityEngine;
using UnityEngine.Events;

namespace GameLogic
{
  /// <summary>
  /// Button whose click is taken at the next OnUpdate, which plays the click sound and runs the
  /// click action.
  /// </summary>
  public class AnimButtonGui : GameObjectGui
  {
    UnityAction ClickAction;
    SoundType Sound;
    bool IsClicked;

    public AnimButtonGui(GameObject gameObject) :
      base(gameObject)
    {
      gameObject.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => IsClicked = true);
    }

    /// <summary>
    /// Replaces both the click action and its sound.
    /// </summary>
    public void SetClickAction(UnityAction clickAction, SoundType sound)
    {
      ClickAction = clickAction;
      Sound = sound;
    }

    public void OnUpdate(float elapse)
    {
      if (IsClicked)
      {
        IsClicked = false;
        AudioSource.PlayClipAtPoint(Resources.Load<AudioClip>("Sounds/" + Sound), new Vector3(0f, 0f, 0f));
        ClickAction();
      }
    }
  }
}
