/*
 * Checks the instruction text that InstructionWindowPanelGui.Show writes into the scene's
 * MessageText. Each test builds HogStartSettings through Settings, gets a window with Find and
 * compares the result with localized strings from the shared StateMachineData. The tests vary one
 * group of modes at a time and assert which lines appear, in what order, or that Show throws
 * ImpossibleCaseException. Every test reads the one static MessageText component, so the assembly
 * attribute turns off parallel runs; otherwise one test's Show could overwrite another's text
 * before its assertions.
 */
using System.Collections.Generic;
using DataBaseLib;
using GameLogic;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
  /// <summary>
  /// The rule text that InstructionWindowPanelGui.Show writes, with the game's texts as the
  /// localizer.
  /// </summary>
  public class InstructionRulesTests
  {
    /// <summary>
    /// Shared by every test in the class; it supplies both the ApplicationConfig passed to Find and
    /// the localized strings the expected texts are built from.
    /// </summary>
    static readonly StateMachineData Data = new StateMachineData();
    /// <summary>
    /// Looked up once through the scene path; each test reads its text right after its own Show
    /// call.
    /// </summary>
    static readonly Text MessageText = GameObject.Find("InstructionWindowPanelGui").transform.Find("Panel").Find("MessageText").gameObject.GetComponent<Text>();

    /// <summary>
    /// Any mode not passed stays None or default, and bananaModeIndex defaults to 1; LevelTests
    /// reuses this with no arguments to get plain settings.
    /// </summary>
    internal static HogStartSettings Settings(ParamVariant setHogMode = ParamVariant.Variant1, SplitHogMode splitHogMode = SplitHogMode.None, int bananaModeIndex = 1, SizeHogMode sizeHogMode = SizeHogMode.None, ColorHogMode colorHogMode = ColorHogMode.None, MirrorHogMode mirrorHogMode = MirrorHogMode.None, ShuffleHogMode shuffleHogMode = ShuffleHogMode.None, BonusHogMode bonusHogMode = BonusHogMode.None, DragHogMode dragHogMode = DragHogMode.None, BlockerHogMode blockerHogMode = BlockerHogMode.None)
    {
      return new HogStartSettings(new Index2<LevelSet>(0), 1, setHogMode, splitHogMode, colorHogMode, default, sizeHogMode, default, AlphaHogMode.None, RotationHogMode.None, PositionHogMode.None, RestrictionHogMode.None, ActionHogMode.None, blockerHogMode, shuffleHogMode, bonusHogMode, BubbleHogMode.None, 1, 60, 60, new List<int>(), bananaModeIndex, 10, 0, 0f, 0, 1f, mirrorHogMode, dragHogMode, 0f, 0f);
    }

    [Fact]
    public void BananaGoalNamesItsCategoryAndSkipsTheNotes()
    {
      // Index 69 sits just below 70, which GoalWithoutCaseThrows expects to throw. SizeHogMode.Two
      // is also set, so the check that InstructionLine7 is absent tests something.
      InstructionWindowPanelGui.Find(Data.ApplicationConfig, Settings(ParamVariant.Banana, bananaModeIndex: 69, sizeHogMode: SizeHogMode.Two), GameplayMode.Easy, Data).Show();

      // The text must begin with the goal line, with its {category} placeholder filled by the
      // Banana69 name.
      Assert.StartsWith(Data.GetLocalizedText(LocalizedTextType.InstructionLine19).Replace("{category}", Data.GetLocalizedText(LocalizedTextType.Banana69)), MessageText.text);
      Assert.DoesNotContain(Data.GetLocalizedText(LocalizedTextType.InstructionLine7), MessageText.text);
    }

    /// <summary>
    /// Show has no case for banana indexes 0 or 70, nor for a banana goal combined with Split.
    /// </summary>
    [Theory]
    [InlineData(ParamVariant.Banana, SplitHogMode.None, 0)]
    [InlineData(ParamVariant.Banana, SplitHogMode.None, 70)]
    [InlineData(ParamVariant.Banana, SplitHogMode.Split, 1)]
    public void GoalWithoutCaseThrows(ParamVariant setHogMode, SplitHogMode splitHogMode, int bananaModeIndex)
    {
      var window = InstructionWindowPanelGui.Find(Data.ApplicationConfig, Settings(setHogMode, splitHogMode, bananaModeIndex), GameplayMode.Easy, Data);

      // Find is called outside the lambda, so the test only passes if the exception comes from
      // Show and not from building the window.
      Assert.Throws<ImpossibleCaseException>(() => window.Show());
    }

    [Fact]
    public void ThreeMixedColoursChangeTheGoalLineAndAddNoNote()
    {
      InstructionWindowPanelGui.Find(Data.ApplicationConfig, Settings(colorHogMode: ColorHogMode.ThreeMixed), GameplayMode.Easy, Data).Show();

      // ThreeMixed swaps the usual goal line InstructionLine4 for InstructionLine4b and adds no
      // note, so the notes heading InstructionLine11 must be absent as well.
      Assert.Contains(Data.GetLocalizedText(LocalizedTextType.InstructionLine4b), MessageText.text);
      Assert.DoesNotContain(Data.GetLocalizedText(LocalizedTextType.InstructionLine4), MessageText.text);
      Assert.DoesNotContain(Data.GetLocalizedText(LocalizedTextType.InstructionLine11), MessageText.text);
    }

    /// <summary>
    /// The first row turns on no mode that adds a note; each other row turns on one such mode and
    /// names the note line it should add.
    /// </summary>
    [Theory]
    [InlineData(SizeHogMode.None, ColorHogMode.None, MirrorHogMode.None, null)]
    [InlineData(SizeHogMode.Three, ColorHogMode.None, MirrorHogMode.None, LocalizedTextType.InstructionLine8)]
    [InlineData(SizeHogMode.None, ColorHogMode.Two, MirrorHogMode.None, LocalizedTextType.InstructionLine9)]
    [InlineData(SizeHogMode.None, ColorHogMode.None, MirrorHogMode.One, LocalizedTextType.InstructionLine17)]
    public void NotesHeadingStandsOnlyBeforeANote(SizeHogMode sizeHogMode, ColorHogMode colorHogMode, MirrorHogMode mirrorHogMode, LocalizedTextType? note)
    {
      InstructionWindowPanelGui.Find(Data.ApplicationConfig, Settings(sizeHogMode: sizeHogMode, colorHogMode: colorHogMode, mirrorHogMode: mirrorHogMode), GameplayMode.Easy, Data).Show();

      // IndexOf gives -1 when the heading is missing. With a note, the heading must be found at or
      // before the note, e.g. heading at 40 and note at 120 passes, heading at -1 fails.
      var heading = MessageText.text.IndexOf(Data.GetLocalizedText(LocalizedTextType.InstructionLine11));
      if (note == null)
      {
        Assert.Equal(-1, heading);
      }
      else
      {
        Assert.InRange(heading, 0, MessageText.text.IndexOf(Data.GetLocalizedText(note.Value)));
      }
    }

    [Theory]
    [InlineData(GameplayMode.Easy, 30, false)]
    [InlineData(GameplayMode.Expert, 15, true)]
    public void ShuffleTimeAndWanderBonusFollowTheMode(GameplayMode gameplayMode, int shuffleSeconds, bool wanderShown)
    {
      // Both modes are on in each row and only the gameplay mode changes. It sets {time} in the
      // shuffle line to 30 in Easy and 15 in Expert, and decides whether the wander bonus line
      // with 5 seconds shows.
      InstructionWindowPanelGui.Find(Data.ApplicationConfig, Settings(shuffleHogMode: ShuffleHogMode.Shuffle, bonusHogMode: BonusHogMode.Wander), gameplayMode, Data).Show();

      Assert.Contains(Data.GetLocalizedText(LocalizedTextType.InstructionLine26).Replace("{time}", shuffleSeconds.ToString()), MessageText.text);
      Assert.Equal(wanderShown, MessageText.text.Contains(Data.GetLocalizedText(LocalizedTextType.InstructionLine27).Replace("{time}", "5")));
    }

    [Theory]
    [InlineData(2, BlockerHogMode.None, false, false)]
    [InlineData(3, BlockerHogMode.None, true, false)]
    [InlineData(2, BlockerHogMode.Blocker, false, true)]
    public void StandartDragLineDependsOnAddonsAndBlockers(int addonCount, BlockerHogMode blockerHogMode, bool dragLineShown, bool blockerLineShown)
    {
      // A new ApplicationConfig with the given addon count replaces the shared one. The standard
      // drag line is expected with 3 addons but not 2, while the blocker line follows
      // BlockerHogMode alone in these rows.
      InstructionWindowPanelGui.Find(new ApplicationConfig(addonCount), Settings(dragHogMode: DragHogMode.Standart, blockerHogMode: blockerHogMode), GameplayMode.Easy, Data).Show();

      Assert.Equal(dragLineShown, MessageText.text.Contains(Data.GetLocalizedText(LocalizedTextType.InstructionLine25)));
      Assert.Equal(blockerLineShown, MessageText.text.Contains(Data.GetLocalizedText(LocalizedTextType.InstructionLine16)));
    }

    [Theory]
    [InlineData(GameplayMode.Easy, LocalizedTextType.InstructionLine29)]
    [InlineData(GameplayMode.Expert, LocalizedTextType.InstructionLine28)]
    public void ScoringLineFollowsTheModeAndTheClosingLineEnds(GameplayMode gameplayMode, LocalizedTextType scoringLine)
    {
      InstructionWindowPanelGui.Find(Data.ApplicationConfig, Settings(), gameplayMode, Data).Show();

      // The placeholders are filled with 10 and 500 before comparing. The text must end with the
      // closing line plus a newline, and the component must use best fit with a maximum size of
      // 60.
      Assert.Contains(Data.GetLocalizedText(scoringLine).Replace("{scoreByTime}", "10").Replace("{scoreByHint}", "500"), MessageText.text);
      Assert.EndsWith(Data.GetLocalizedText(LocalizedTextType.InstructionLine30) + "\n", MessageText.text);
      Assert.True(MessageText.resizeTextForBestFit);
      Assert.Equal(60, MessageText.resizeTextMaxSize);
    }

    [Fact]
    public void ScoringForAnotherModeThrows()
    {
      // The value 2 is cast to GameplayMode and has no scoring case; as above, Find must succeed
      // and only Show may throw.
      var window = InstructionWindowPanelGui.Find(Data.ApplicationConfig, Settings(), (GameplayMode)2, Data);

      Assert.Throws<ImpossibleCaseException>(() => window.Show());
    }
  }
}
