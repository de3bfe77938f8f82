// Plays the engine's part for the stand-in engine: it starts the level, runs a frame, clicks the
// instruction window's OK button and prints what the window shows.
using System;
using DataBaseLib;
using GameLogic;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
  /// <summary>
  /// Arguments: level name and gameplay mode (Level1, Easy when left out).
  /// </summary>
  static class Program
  {
    static void Main(string[] args)
    {
      var levelName = args.Length > 0 ? args[0] : "Level1";
      var gameplayMode = args.Length > 1 ? Enum.Parse<GameplayMode>(args[1]) : GameplayMode.Easy;
      // The saved profile that ProfileManager reads.
      PlayerPrefs.SetInt("GameplayMode", (int)gameplayMode);
      Time.deltaTime = 1f / 60f;

      var stateMachine = GameObject.Find("StateMachine").GetComponent<StateMachine>();
      stateMachine.LevelName = levelName;
      stateMachine.Start();
      stateMachine.OnGUI();
      stateMachine.Update();

      var window = GameObject.Find("InstructionWindowPanelGui");
      Console.WriteLine(window.transform.Find("CaptionFrame").Find("Caption").gameObject.GetComponent<Text>().text);
      Console.WriteLine(window.transform.Find("Panel").Find("MessageText").gameObject.GetComponent<Text>().text);
      Console.WriteLine("Instruction window shows: " + window.activeSelf);

      window.transform.Find("OkButton").gameObject.GetComponent<Button>().onClick.Invoke();
      stateMachine.Update();
      Console.WriteLine("Instruction window shows after OK: " + window.activeSelf);
    }
  }
}
