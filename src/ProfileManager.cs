using DataBaseLib;
using UnityEngine;

namespace GameLogic
{
  /// <summary>
  /// Keeps the player's profile in PlayerPrefs; the gameplay mode is Easy until one is saved.
  /// </summary>
  public class ProfileManager
  {
    const string GameplayModeKey = "GameplayMode";

    public readonly Profile CurrentProfile;

    public ProfileManager()
    {
      CurrentProfile = new Profile((GameplayMode)PlayerPrefs.GetInt(GameplayModeKey, (int)GameplayMode.Easy));
    }

    public void Save()
    {
      PlayerPrefs.SetInt(GameplayModeKey, (int)CurrentProfile.GameplayMode);
      PlayerPrefs.Save();
    }
  }
}
