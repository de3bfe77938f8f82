/*
 * Runs a level through the scene's StateMachine component and HogState. The tests check the
 * instruction window, the OK button, the Instruction cheat button, profile saving and canvas
 * sizing. Before each test the constructor hides the window and clears its caption, so each test
 * starts from a closed, empty window whatever earlier tests left. The canvas test changes the
 * global Screen size and puts it back in a finally block.
 */
using DataBaseLib;
using GameLogic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
  /// <summary>
  /// A level as the game runs it: StateMachine, HogState and the scene hierarchy.
  /// </summary>
  public class LevelTests
  {
    static readonly StateMachineData Data = new StateMachineData();
    static readonly GameObject Window = GameObject.Find("InstructionWindowPanelGui");
    static readonly Text Caption = Window.transform.Find("CaptionFrame").Find("Caption").gameObject.GetComponent<Text>();
    static readonly StateMachine StateMachine = GameObject.Find("StateMachine").GetComponent<StateMachine>();

    /// <summary>
    /// xUnit creates a new instance for each test, so this reset runs before every one.
    /// </summary>
    public LevelTests()
    {
      Window.SetActive(false);
      Caption.text = null;
    }

    [Fact]
    public void StartShowsTheInstructionWindowWithCaptionAndTheLevelsRules()
    {
      StateMachine.Start();

      Assert.True(Window.activeSelf);
      Assert.Equal(Data.GetLocalizedText(LocalizedTextType.Instruction), Caption.text);
      // With default settings, the first bullet is expected to be the plain goal line.
      Assert.StartsWith("• " + Data.GetLocalizedText(LocalizedTextType.InstructionLine4), Window.transform.Find("Panel").Find("MessageText").gameObject.GetComponent<Text>().text);
    }

    [Fact]
    public void OkClickHidesTheWindowAtTheNextUpdate()
    {
      StateMachine.Start();

      Window.transform.Find("OkButton").gameObject.GetComponent<Button>().onClick.Invoke();
      // The click alone leaves the window open; it is hidden only once Update runs.
      Assert.True(Window.activeSelf);
      StateMachine.Update();
      Assert.False(Window.activeSelf);
    }

    [Fact]
    public void InstructionCheatButtonShowsTheWindowAgain()
    {
      StateMachine.Start();
      Window.transform.Find("OkButton").gameObject.GetComponent<Button>().onClick.Invoke();
      StateMachine.Update();

      // An OnGUI call without a click leaves the window hidden; after the Instruction button is
      // clicked, the next OnGUI shows it again.
      StateMachine.OnGUI();
      Assert.False(Window.activeSelf);
      GUILayout.Click("Instruction");
      StateMachine.OnGUI();
      Assert.True(Window.activeSelf);
    }

    [Fact]
    public void RefreshLocalizationSetsTheCaption()
    {
      var state = new HogState(InstructionRulesTests.Settings(), Data, StateMachine);
      // Constructing HogState does not set the caption; only RefreshLocalization is expected to.
      Assert.Null(Caption.text);

      state.RefreshLocalization();

      Assert.Equal(Data.GetLocalizedText(LocalizedTextType.Instruction), Caption.text);
    }

    [Fact]
    public void SyncScoreSavesTheProfile()
    {
      // The key is Expert while HogState is built and Easy afterwards, so the assertion passes
      // only if SyncScore writes back the Expert mode held since construction.
      PlayerPrefs.SetInt("GameplayMode", (int)GameplayMode.Expert);
      var state = new HogState(InstructionRulesTests.Settings(), new StateMachineData(), StateMachine);
      PlayerPrefs.SetInt("GameplayMode", (int)GameplayMode.Easy);

      state.SyncScore();

      Assert.Equal((int)GameplayMode.Expert, PlayerPrefs.GetInt("GameplayMode", -1));
    }

    [Fact]
    public void SceneHierarchyFitsTheCanvasesToTheScreen()
    {
      // The assertions expect each canvas to take this 1280 by 720 size with a 1.5 scale; finally
      // restores 1920 by 1080 for later tests.
      Screen.width = 1280;
      Screen.height = 720;
      try
      {
        var sceneHierarchy = new HogSceneHierarchy();

        foreach (var canvas in new[] { "SceneCanvas1", "SceneCanvas2", "SceneCanvas3" })
        {
          Assert.Equal(new Vector2(1280f, 720f), GameObject.Find(canvas).GetComponent<RectTransform>().sizeDelta);
          Assert.Equal(new Vector3(1.5f, 1.5f, 1f), GameObject.Find(canvas).transform.localScale);
        }
        Assert.Equal(new Vector3(0.005f, 0.005f, 1f), sceneHierarchy.HogCenterLinearSpace3.Scale);
        // Assert.Same requires GlobalToHogCenter to hold the very HogCenterLinearSpace3 object as
        // its Space2, not an equal copy.
        Assert.Same(sceneHierarchy.HogCenterLinearSpace3, sceneHierarchy.GlobalToHogCenter.Space2);
      }
      finally
      {
        Screen.width = 1920;
        Screen.height = 1080;
      }
    }
  }
}
