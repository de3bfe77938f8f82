/*
 * Base that each state derives from: a subclass supplies the frame update, the text refresh, the
 * entry step, the cheat GUI, its black panel and its music.
 */
namespace GameLogic
{
  /// <summary>
  /// A state of the game that the state machine runs.
  /// </summary>
  public abstract class State
  {
    protected readonly StateMachineData StateMachineData;

    /// <summary>
    /// The machine argument is not kept; only the shared data is stored for subclasses.
    /// </summary>
    protected State(StateMachineData stateMachineData, IStateMachine stateMachine)
    {
      StateMachineData = stateMachineData;
    }

    public abstract void OnUpdate(float elapse);

    public abstract void RefreshLocalization();

    /// <summary>
    /// StateMachine.Start calls this first, then RefreshLocalization, before any OnUpdate.
    /// </summary>
    public abstract void OnEnter(AnimationTriggerType closeButtonAnimation, AnimationTriggerType leftArrowButtonAnimation, AnimationTriggerType rightArrowButtonAnimation);

    public abstract bool OnCheatGui();

    public abstract BlackZtmlPanelGui GetBlackZtmlPanelGui();

    public abstract MusicType GetMusicType();
  }
}
