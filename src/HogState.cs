/*
 * Assembles a level's gameplay state. It builds the scene hierarchy, looks up the window panels,
 * then creates the progress, grid, firework, pipeline and effects managers, and finally a
 * HogController that receives all of them. Only after the controller exists is it registered as
 * the listener of the grid manager and four panels, since it is built from those same objects.
 * Each frame drives effects, grid and controller in that order, and localization refresh and the
 * cheat GUI go straight to the controller.
 */
namespace GameLogic
{
  public class HogState : State, IHogState
  {
    /// <summary>
    /// Receives every panel and manager below and is registered as their listener at the end of the
    /// constructor.
    /// </summary>
    readonly HogController Controller;

    readonly HogStartSettings StartSettings;

    readonly LoseWindowPanelGui LoseWindowPanelGui;
    readonly WinWindowPanelGui WinWindowPanelGui;
    readonly InstructionWindowPanelGui InstructionWindowPanelGui;
    readonly SettingsPanelGui SettingsPanelGui;
    readonly ZtmlPanelGui ZtmlPanelGui;
    readonly BlackZtmlPanelGui BlackZtmlPanelGui;

    readonly HogGridManager GridManager;
    readonly HogFxManager FxManager;
    readonly HogProgress Progress;
    readonly HogSceneHierarchy SceneHierarchy;
    readonly FireworkManager FireworkManager;
    readonly ScoreContainerGui ScoreContainerGui;
    readonly PipelineController PipelineController;

    public HogState(HogStartSettings hogStartSettings, StateMachineData stateMachineData, IStateMachine stateMachine) :
      base(stateMachineData, stateMachine)
    {
      // Built first because the score container, grid manager, fireworks and controller all take
      // it or its HogCenter.
      SceneHierarchy = new HogSceneHierarchy();

      // Panels are looked up before the managers because the effects manager and controller take
      // them as arguments.
      LoseWindowPanelGui = LoseWindowPanelGui.Find(stateMachineData);
      WinWindowPanelGui = WinWindowPanelGui.Find(stateMachineData.ProfileManager, stateMachineData);
      InstructionWindowPanelGui = InstructionWindowPanelGui.Find(stateMachineData.ApplicationConfig, hogStartSettings, stateMachineData.ProfileManager.CurrentProfile.GameplayMode, stateMachineData);
      BlackZtmlPanelGui = BlackZtmlPanelGui.Find();
      SettingsPanelGui = SettingsPanelGui.Find(SettingsWindowPanelGui.StateType.MainMenuBackButton, stateMachine, stateMachineData.ApplicationConfig, stateMachineData.SettingsManager, stateMachineData.CursorManager, stateMachineData.AssetBundleManager, stateMachineData);
      ScoreContainerGui = ScoreContainerGui.Find(SceneHierarchy, stateMachineData);
      ZtmlPanelGui = ZtmlPanelGui.Find();

      // Created before the grid manager and pipeline controller, which both receive it; it is also
      // handed this state itself.
      Progress = new HogProgress(hogStartSettings, stateMachineData.ProfileManager.CurrentProfile.GameplayMode, stateMachineData.Data.ItemDatabase, stateMachineData.ProfileManager, stateMachine, this);

      GridManager = new HogGridManager(stateMachineData, stateMachineData.AssetBundleManager, stateMachine, Progress, SceneHierarchy, stateMachineData.Data.GlobalSettings);

      FireworkManager = new FireworkManager(SceneHierarchy.HogCenter, -18f);
      // Needs GridManager.PipelineGameObject, so it must follow the grid manager.
      PipelineController = new PipelineController(Progress, GridManager.PipelineGameObject);

      // The effects manager takes the grid, panels, fireworks, score container and pipeline, so it
      // must come after all of them.
      FxManager = new HogFxManager(GridManager, LoseWindowPanelGui,
        WinWindowPanelGui, FireworkManager, ZtmlPanelGui, InstructionWindowPanelGui, ScoreContainerGui, PipelineController);
      StartSettings = hogStartSettings;
      // The controller is created last because it takes every object built above.
      Controller = new HogController(LoseWindowPanelGui, WinWindowPanelGui, InstructionWindowPanelGui, SettingsPanelGui, ScoreContainerGui, PipelineController, ZtmlPanelGui, stateMachine, stateMachineData,  StateMachineData.ProfileManager, SceneHierarchy, GridManager, Progress, FxManager, FireworkManager);

      // Listeners can only be attached now, because the controller did not exist when these
      // objects were built.
      GridManager.SetListener(Controller);
      LoseWindowPanelGui.SetListener(Controller);
      WinWindowPanelGui.SetListener(Controller);
      InstructionWindowPanelGui.SetListener(Controller);
      SettingsPanelGui.SetListener(Controller);
    }

    /// <summary>
    /// Effects advance first, then the grid, and the controller runs last each frame, after both
    /// have moved on.
    /// </summary>
    public override void OnUpdate(float elapse)
    {
      FxManager.OnUpdate(elapse);
      GridManager.OnUpdate(elapse);
      Controller.OnUpdate(elapse);
    }

    /// <summary>
    /// Localization refresh is delegated entirely to the controller.
    /// </summary>
    public override void RefreshLocalization()
    {
      Controller.RefreshLocalization();
    }

    public override void OnEnter(AnimationTriggerType closeButtonAnimation, AnimationTriggerType leftArrowButtonAnimation, AnimationTriggerType rightArrowButtonAnimation)
    {

    }

    /// <summary>
    /// Returns whatever the controller's cheat GUI reports.
    /// </summary>
    public override bool OnCheatGui()
    {
      return Controller.OnCheatGui();
    }

    public override BlackZtmlPanelGui GetBlackZtmlPanelGui()
    {
      return BlackZtmlPanelGui;
    }

    /// <summary>
    /// This state always asks for gameplay music.
    /// </summary>
    public override MusicType GetMusicType()
    {
      return MusicType.Gameplay;
    }

    /// <summary>
    /// Forwards a score sync to the shared state machine data.
    /// </summary>
    public void SyncScore()
    {
      StateMachineData.SyncScore();
    }
  }
}
