namespace GameLogic
{
  /// <summary>
  /// Controller of the level that the grid and panels report to. The level starts with the
  /// instruction window shown.
  /// </summary>
  public class HogController : HogGridManager.IListener, LoseWindowPanelGui.IListener, WinWindowPanelGui.IListener, InstructionWindowPanelGui.IListener, SettingsPanelGui.IListener
  {
    readonly InstructionWindowPanelGui InstructionWindowPanelGui;

    public HogController(LoseWindowPanelGui loseWindowPanelGui, WinWindowPanelGui winWindowPanelGui, InstructionWindowPanelGui instructionWindowPanelGui, SettingsPanelGui settingsPanelGui, ScoreContainerGui scoreContainerGui, PipelineController pipelineController, ZtmlPanelGui ztmlPanelGui, IStateMachine stateMachine, StateMachineData stateMachineData, ProfileManager profileManager, HogSceneHierarchy sceneHierarchy, HogGridManager gridManager, HogProgress progress, HogFxManager fxManager, FireworkManager fireworkManager)
    {
      InstructionWindowPanelGui = instructionWindowPanelGui;
      InstructionWindowPanelGui.Show();
    }

    public void OnUpdate(float elapse)
    {
      InstructionWindowPanelGui.OnUpdate(elapse);
    }

    public void RefreshLocalization()
    {
      InstructionWindowPanelGui.RefreshLocalization();
    }

    public void OnInstructionOkButtonClick()
    {
      InstructionWindowPanelGui.Hide();
    }

    /// <summary>
    /// Draws one cheat button, which shows the instruction window again.
    /// </summary>
    public bool OnCheatGui()
    {
      var isClicked = UnityEngine.GUILayout.Button("Instruction");
      if (isClicked)
      {
        InstructionWindowPanelGui.Show();
      }
      return isClicked;
    }
  }
}
