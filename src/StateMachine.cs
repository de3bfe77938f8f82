using System.Text.Json;
using System.Text.Json.Serialization;

namespace GameLogic
{
  /// <summary>
  /// Starts the level named by the scene field LevelName and runs its state each frame.
  /// </summary>
  public class StateMachine : UnityEngine.MonoBehaviour, IStateMachine
  {
    public string LevelName = "Level1";

    State State;

    /// <summary>
    /// Reads the level's start settings from Resources/Levels/&lt;LevelName&gt;.json and enters its
    /// state.
    /// </summary>
    public void Start()
    {
      var stateMachineData = new StateMachineData();
      var options = new JsonSerializerOptions { IncludeFields = true, Converters = { new JsonStringEnumConverter() } };
      var startSettings = JsonSerializer.Deserialize<HogStartSettings>(UnityEngine.Resources.Load<UnityEngine.TextAsset>("Levels/" + LevelName).text, options);
      State = new HogState(startSettings, stateMachineData, this);
      State.OnEnter(AnimationTriggerType.None, AnimationTriggerType.None, AnimationTriggerType.None);
      State.RefreshLocalization();
    }

    public void Update()
    {
      State.OnUpdate(UnityEngine.Time.deltaTime);
    }

    public void OnGUI()
    {
      State.OnCheatGui();
    }
  }
}
