/*
 * Reads the application config and the localized texts from JSON resources and creates the
 * managers and the database, all in the constructor. A missing or malformed file therefore makes
 * construction throw.
 */
using System.Collections.Generic;
using System.Text.Json;
using DataBaseLib;
using UnityEngine;

namespace GameLogic
{
  /// <summary>
  /// Data that every state shares: the config, the managers, the database and the texts of
  /// Resources/Localization.json.
  /// </summary>
  public class StateMachineData : ILocalizer
  {
    public readonly ApplicationConfig ApplicationConfig;
    public readonly ProfileManager ProfileManager;
    public readonly SettingsManager SettingsManager;
    public readonly CursorManager CursorManager;
    public readonly AssetBundleManager AssetBundleManager;
    public readonly DataBase Data;

    readonly Dictionary<LocalizedTextType, string> Texts;

    public StateMachineData()
    {
      // IncludeFields lets the serializer match the readonly AddonCount field to the constructor
      // parameter of the same name.
      ApplicationConfig = JsonSerializer.Deserialize<ApplicationConfig>(Resources.Load<TextAsset>("ApplicationConfig").text, new JsonSerializerOptions { IncludeFields = true });
      ProfileManager = new ProfileManager();
      SettingsManager = new SettingsManager();
      CursorManager = new CursorManager();
      AssetBundleManager = new AssetBundleManager();
      Data = new DataBase();
      Texts = JsonSerializer.Deserialize<Dictionary<LocalizedTextType, string>>(Resources.Load<TextAsset>("Localization").text);
    }

    public string GetLocalizedText(LocalizedTextType type)
    {
      // A key that the localization file lacks throws KeyNotFoundException here rather than
      // returning a default text.
      return Texts[type];
    }

    /// <summary>
    /// Writes the current profile's gameplay mode back to PlayerPrefs through ProfileManager.Save.
    /// </summary>
    public void SyncScore()
    {
      ProfileManager.Save();
    }
  }
}
