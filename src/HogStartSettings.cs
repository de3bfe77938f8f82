/*
 * Holds the parameters of one level start as readonly fields, which only the constructor assigns.
 * Other code reads these values to set up a level. InstructionWindowPanelGui, for example, picks
 * its instruction lines from the mode fields and from BananaModeIndex.
 */
using System.Collections.Generic;
using DataBaseLib;

namespace GameLogic
{
  public class HogStartSettings
  {
    public readonly Index2<LevelSet> LevelIndex;
    public readonly int ItemGroupCount;

    /// <summary>
    /// InstructionWindowPanelGui.Show accepts only Banana and Variant1 to Variant3 here, and Banana
    /// only when SplitHogMode is None. Any other combination makes Show throw.
    /// </summary>
    public readonly ParamVariant SetHogMode;

    public readonly AlphaHogMode AlphaHogMode;

    public readonly RotationHogMode RotationHogMode;

    public readonly PositionHogMode PositionHogMode;

    public readonly RestrictionHogMode RestrictionHogMode;

    public readonly ActionHogMode ActionHogMode;

    public readonly BlockerHogMode BlockerHogMode;

    public readonly ShuffleHogMode ShuffleHogMode;

    public readonly BonusHogMode BonusHogMode;

    public readonly BubbleHogMode BubbleHogMode;

    public readonly SplitHogMode SplitHogMode;

    public readonly SizeHogMode SizeHogMode;

    public readonly ColorHogMode ColorHogMode;

    public readonly Maybe<ParamVariant> SameSizeRepeat;

    public readonly Maybe<ParamVariant> SameColorRepeat;

    public readonly int TotalRepeat;

    public readonly int MatchTimeS;

    public readonly int RestrictionTimerS;

    /// <summary>
    /// Used when SetHogMode is Banana: the instruction text maps 1 to 69 onto category strings and
    /// throws for any other value.
    /// </summary>
    public readonly int BananaModeIndex;

    public readonly List<int> UsedAtlasList;

    public readonly int TotalObjectCount;

    public readonly int SizeHogModeVariant;

    public readonly float BubbleHogModeSpeed;

    public readonly int ActionHogModeWasteCount;

    public readonly float ItemScale;

    public readonly MirrorHogMode MirrorHogMode;

    public readonly DragHogMode DragHogMode;

    public readonly float SnakeSpeed;

    public readonly float SnakeDensity;

    /// <summary>
    /// Parameters come in a different order from the fields. Split, color, same-color repeat, size
    /// and same-size repeat come before the alpha to bubble modes, and usedAtlasList comes before
    /// bananaModeIndex. Several same-typed ints sit next to each other, so positional callers must
    /// follow this signature, because a swap still compiles.
    /// </summary>
    public HogStartSettings(Index2<LevelSet> levelIndex, int itemGroupCount, ParamVariant setHogMode, SplitHogMode splitHogMode, ColorHogMode colorHogMode, Maybe<ParamVariant> sameColorRepeat, SizeHogMode sizeHogMode, Maybe<ParamVariant> sameSizeRepeat, AlphaHogMode alphaHogMode, RotationHogMode rotationHogMode, PositionHogMode positionHogMode, RestrictionHogMode restrictionHogMode, ActionHogMode actionHogMode, BlockerHogMode blockerHogMode, ShuffleHogMode shuffleHogMode, BonusHogMode bonusHogMode, BubbleHogMode bubbleHogMode, int totalRepeat, int matchTimeS, int restrictionTimerS, List<int> usedAtlasList, int bananaModeIndex, int totalObjectCount, int sizeHogModeVariant, float bubbleHogModeSpeed, int actionHogModeWasteCount, float itemScale, MirrorHogMode mirrorHogMode, DragHogMode dragHogMode, float snakeSpeed, float snakeDensity)
    {
      LevelIndex = levelIndex;
      ItemGroupCount = itemGroupCount;
      SetHogMode = setHogMode;
      AlphaHogMode = alphaHogMode;
      RotationHogMode = rotationHogMode;
      PositionHogMode = positionHogMode;
      RestrictionHogMode = restrictionHogMode;
      ActionHogMode = actionHogMode;
      BlockerHogMode = blockerHogMode;
      ShuffleHogMode = shuffleHogMode;
      BonusHogMode = bonusHogMode;
      BubbleHogMode = bubbleHogMode;
      SplitHogMode = splitHogMode;
      SizeHogMode = sizeHogMode;
      ColorHogMode = colorHogMode;
      SameSizeRepeat = sameSizeRepeat;
      SameColorRepeat = sameColorRepeat;
      TotalRepeat = totalRepeat;
      MatchTimeS = matchTimeS;
      RestrictionTimerS = restrictionTimerS;
      // Stores the caller's list reference itself, so later changes made through that list show
      // through this field; readonly only blocks reassignment.
      UsedAtlasList = usedAtlasList;
      BananaModeIndex = bananaModeIndex;
      TotalObjectCount = totalObjectCount;
      SizeHogModeVariant = sizeHogModeVariant;
      BubbleHogModeSpeed = bubbleHogModeSpeed;
      ActionHogModeWasteCount = actionHogModeWasteCount;
      ItemScale = itemScale;
      MirrorHogMode = mirrorHogMode;
      DragHogMode = dragHogMode;
      SnakeSpeed = snakeSpeed;
      SnakeDensity = snakeDensity;
    }
  }
}
