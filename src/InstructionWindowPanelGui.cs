/*
 * Shows a modal instruction window for the current level; Show assembles its message afresh from
 * the start settings and gameplay mode each time it runs. Find locates the panel object in the
 * scene, and the private constructor binds its caption, message text and OK button, leaving the
 * window inactive. Show joins bullet-prefixed localized lines in a fixed order: goal, variation
 * notes, timers and restrictions, drag and action hints, then scoring and a closing line. OK
 * clicks go to the listener passed to SetListener, and Hide only clears visibility.
 */
using DataBaseLib;
using Utils;

namespace GameLogic
{
  public class InstructionWindowPanelGui : WindowPanelGui
  {
    /// <summary>
    /// Bullet prefix placed before each instruction line; the banana goal text is the one section
    /// added without it.
    /// </summary>
    const string Point = "• ";

    readonly ApplicationConfig ApplicationConfig;
    readonly HogStartSettings StartSettings;
    readonly GameplayMode GameplayMode;

    readonly IListener Listener;

    readonly ILocalizer Localizer;

    readonly GameObjectGui CaptionFrame;
    readonly TextGui Caption;
    readonly GameObjectGui Panel;
    readonly TextGui MessageText;
    readonly AnimButtonGui OkButton;

    /// <summary>
    /// Private, so instances come from Find. Children are looked up by name: Caption sits under
    /// CaptionFrame and MessageText under Panel, not directly under the window.
    /// </summary>
    InstructionWindowPanelGui(ApplicationConfig applicationConfig, HogStartSettings startSettings, GameplayMode gameplayMode, ILocalizer localizer, UnityEngine.GameObject gameObject) :
      base(gameObject)
    {
      ApplicationConfig = applicationConfig;
      StartSettings = startSettings;
      GameplayMode = gameplayMode;
      Localizer = localizer;

      CaptionFrame = new GameObjectGui(GetChild("CaptionFrame"));
      Caption = new TextGui(CaptionFrame.GetChild("Caption"));
      OkButton = new AnimButtonGui(GetChild("OkButton"));
      Panel = new GameObjectGui(GetChild("Panel"));
      MessageText = new TextGui(Panel.GetChild("MessageText"));

      // Starts inactive; Show later activates the message text and makes the window visible.
      SetActive(false);
    }

    /// <summary>
    /// Only the caption is re-localized here. The message body is built from localized strings
    /// inside Show, so it keeps its old language until Show runs again.
    /// </summary>
    public void RefreshLocalization()
    {
      Caption.SetText(Localizer.GetLocalizedText(LocalizedTextType.Instruction));
    }

    /// <summary>
    /// Looks up the scene object named InstructionWindowPanelGui and wraps it; each call builds a
    /// new wrapper around that object.
    /// </summary>
    public static InstructionWindowPanelGui Find(ApplicationConfig applicationConfig, HogStartSettings startSettings, GameplayMode gameplayMode, ILocalizer localizer)
    {
      var gameObject = RenderHelper.Find("InstructionWindowPanelGui");
      return new InstructionWindowPanelGui(applicationConfig, startSettings, gameplayMode, localizer, gameObject);
    }

    /// <summary>
    /// Binds the OK button to the listener's OnInstructionOkButtonClick, played with the Click1
    /// sound.
    /// </summary>
    public void SetListener(IListener listener)
    {
      OkButton.SetClickAction(listener.OnInstructionOkButtonClick, SoundType.Click1);
    }

    /// <summary>
    /// The base update runs before the OK button's own update.
    /// </summary>
    public override void OnUpdate(float elapse)
    {
      base.OnUpdate(elapse);
      OkButton.OnUpdate(elapse);
    }

    /// <summary>
    /// The whole message is built in a local string before any UI is touched. If an unsupported
    /// mode throws midway, the window stays exactly as it was.
    /// </summary>
    public void Show()
    {
      var text = string.Empty;
      // Goal line: without a split mode all four set modes are allowed; with a split mode only
      // Variant1 to Variant3 are, each with its own line.
      if (StartSettings.SplitHogMode == SplitHogMode.None)
      {
        switch (StartSettings.SetHogMode)
        {
          case ParamVariant.Banana:
            // Banana text is appended bare, with no bullet and no trailing newline, so the next
            // section's leading newline follows it directly.
            text += GetBananaModeInstructionText(StartSettings, Localizer);
            break;
          case ParamVariant.Variant1:
            // Variant1 uses Line4b instead of Line4 only for the ThreeMixed color mode.
            if (StartSettings.ColorHogMode == ColorHogMode.ThreeMixed)
            {
              text += Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine4b) + "\n";
            }
            else
            {
              text += Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine4) + "\n";
            }
            break;
          case ParamVariant.Variant2:
            text += Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine5) + "\n";
            break;
          case ParamVariant.Variant3:
            text += Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine6) + "\n";
            break;
          default:
            throw new ImpossibleCaseException();
        }
      }
      else
      {
        switch (StartSettings.SetHogMode)
        {
          case ParamVariant.Variant1:
            text += Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine13) + "\n";
            break;
          case ParamVariant.Variant2:
            text += Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine14) + "\n";
            break;
          case ParamVariant.Variant3:
            text += Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine15) + "\n";
            break;
          // Banana has no case here, so Banana combined with any split mode also throws.
          default:
            throw new ImpossibleCaseException();
        }
      }
      // Size, color and mirror notes apply only outside Banana mode. They are gathered first so
      // that the Line11 heading is written only when at least one of them applies.
      if (StartSettings.SetHogMode != ParamVariant.Banana)
      {
        var additionalText = string.Empty;
        var isAdditionalTextSet = false;
        // In each of these three switches, enum values other than the ones listed add nothing.
        switch (StartSettings.SizeHogMode)
        {
          case SizeHogMode.Two:
            additionalText += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine7) + "\n";
            isAdditionalTextSet = true;
            break;
          case SizeHogMode.Three:
            additionalText += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine8) + "\n";
            isAdditionalTextSet = true;
            break;
        }

        switch (StartSettings.ColorHogMode)
        {
          case ColorHogMode.Two:
            additionalText += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine9) + "\n";
            isAdditionalTextSet = true;
            break;
          case ColorHogMode.Three:
            additionalText += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine10) + "\n";
            isAdditionalTextSet = true;
            break;
        }
        switch (StartSettings.MirrorHogMode)
        {
          case MirrorHogMode.One:
            additionalText += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine17) + "\n";
            isAdditionalTextSet = true;
            break;
          case MirrorHogMode.Two:
            additionalText += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine18) + "\n";
            isAdditionalTextSet = true;
            break;
        }
        // Example: SizeHogMode Two with ColorHogMode Three and no mirror note gives the Line11
        // heading, then the Line7 note, then the Line10 note, each as its own newline-separated
        // bullet.
        if (isAdditionalTextSet)
        {
          text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine11) + "\n" + additionalText;
        }
      }

      if (StartSettings.ShuffleHogMode == ShuffleHogMode.Shuffle)
      {
        // The {time} placeholder takes the shuffle timer for the current gameplay mode.
        var shuffleText = Localizer.GetLocalizedText(LocalizedTextType.InstructionLine26).Replace("{time}", GameplayHelper.GetShuffleTimer(GameplayMode).ToString());
        text += "\n" + Point + shuffleText + "\n";
      }

      // The wander bonus note appears only in Expert mode, with {time} filled in as 5.
      if (StartSettings.BonusHogMode == BonusHogMode.Wander && GameplayMode == GameplayMode.Expert)
      {
        var bonusText = Localizer.GetLocalizedText(LocalizedTextType.InstructionLine27).Replace("{time}", 5.ToString());
        text += "\n" + Point + bonusText + "\n";
      }

      // Every restriction mode except None shares the same Line12 note.
      if (StartSettings.RestrictionHogMode != RestrictionHogMode.None)
      {
        text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine12) + "\n";
      }

      // Drag hints: Any and Free each have their own line, Standart depends on blockers, and other
      // drag modes add no line.
      switch (StartSettings.DragHogMode)
      {
        case DragHogMode.Any:
          text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine34) + "\n";
          break;
        case DragHogMode.Free:
          text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine33) + "\n";
          break;
        case DragHogMode.Standart:
          // With no blockers, Line25 is shown only when the config reports at least three addons;
          // with blockers, Line16 is shown regardless.
          if (StartSettings.BlockerHogMode == BlockerHogMode.None)
          {
            if(ApplicationConfig.AddonCount>=3)
              text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine25) + "\n";

          }
          else
          {
            text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine16) + "\n";
          }
          break;
      }



      // ActionHogMode holds a single value, so at most one of these three notes is added.
      if (StartSettings.ActionHogMode == ActionHogMode.Waste)
      {
        text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine22) + "\n";
      }
      if (StartSettings.ActionHogMode == ActionHogMode.Bomb)
      {
        text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine23) + "\n";
      }
      if (StartSettings.ActionHogMode == ActionHogMode.Palette)
      {
        text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine24) + "\n";
      }

      // Two newlines separate the rules from the scoring section, whose bullet then starts without
      // a newline of its own.
      text += "\n\n";
      // Expert fills {scoreByTime} with 10 and {scoreByHint} with 500, and Easy fills only
      // {scoreByHint} with 500. Any other gameplay mode throws here, after all the text above has
      // been built.
      switch (GameplayMode)
      {
        case GameplayMode.Expert:
          {
            var scoreByTimeText = Localizer.GetLocalizedText(LocalizedTextType.InstructionLine28);
            scoreByTimeText = scoreByTimeText.Replace("{scoreByTime}", 10.ToString()).Replace("{scoreByHint}", 500.ToString());
            text += Point + scoreByTimeText + "\n";
          }
          break;
        case GameplayMode.Easy:
          {
            var scoreByTimeText = Localizer.GetLocalizedText(LocalizedTextType.InstructionLine29);
            scoreByTimeText = scoreByTimeText.Replace("{scoreByHint}", 500.ToString());
            text += Point + scoreByTimeText + "\n";
          }
          break;
        default:
          throw new ImpossibleCaseException();
      }
      // A closing Line30 bullet always ends the message.
      text += "\n" + Point + Localizer.GetLocalizedText(LocalizedTextType.InstructionLine30) + "\n";
      // Fits the finished text into MessageText, passing 60, before the text is activated and the
      // window shown.
      RenderHelper.SetTextFit(MessageText, text, 60);
      MessageText.SetActive(true);
      SetVisible(true);
    }

    struct Record
    {
      public readonly int SpaceBefore;
      public readonly LocalizedTextType Text;

      public Record(int spaceBefore, LocalizedTextType text)
      {
        SpaceBefore = spaceBefore;
        Text = text;
      }
    }

    /// <summary>
    /// Fills the {category} placeholder of the Line19 template with the category string chosen by
    /// BananaModeIndex; for example, index 7 selects Banana07.
    /// </summary>
    static string GetBananaModeInstructionText(HogStartSettings startSettings, ILocalizer localizer)
    {
      var resultText = localizer.GetLocalizedText(LocalizedTextType.InstructionLine19);
      string categoryText = null;
      // Indexes 1 through 69 map one to one onto Banana01 through Banana69. Zero, negatives and
      // anything above 69 reach the default and throw, so the Replace below never receives a null
      // category.
      switch (startSettings.BananaModeIndex)
      {
        case 1:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana01);
          break;
        case 2:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana02);
          break;
        case 3:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana03);
          break;
        case 4:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana04);
          break;
        case 5:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana05);
          break;
        case 6:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana06);
          break;
        case 7:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana07);
          break;
        case 8:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana08);
          break;
        case 9:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana09);
          break;
        case 10:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana10);
          break;
        case 11:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana11);
          break;
        case 12:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana12);
          break;
        case 13:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana13);
          break;
        case 14:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana14);
          break;
        case 15:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana15);
          break;
        case 16:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana16);
          break;
        case 17:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana17);
          break;
        case 18:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana18);
          break;
        case 19:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana19);
          break;
        case 20:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana20);
          break;
        case 21:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana21);
          break;
        case 22:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana22);
          break;
        case 23:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana23);
          break;
        case 24:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana24);
          break;
        case 25:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana25);
          break;
        case 26:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana26);
          break;
        case 27:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana27);
          break;
        case 28:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana28);
          break;
        case 29:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana29);
          break;
        case 30:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana30);
          break;
        case 31:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana31);
          break;
        case 32:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana32);
          break;
        case 33:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana33);
          break;
        case 34:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana34);
          break;
        case 35:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana35);
          break;
        case 36:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana36);
          break;
        case 37:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana37);
          break;
        case 38:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana38);
          break;
        case 39:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana39);
          break;
        case 40:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana40);
          break;
        case 41:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana41);
          break;
        case 42:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana42);
          break;
        case 43:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana43);
          break;
        case 44:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana44);
          break;
        case 45:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana45);
          break;
        case 46:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana46);
          break;
        case 47:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana47);
          break;
        case 48:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana48);
          break;
        case 49:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana49);
          break;
        case 50:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana50);
          break;
        case 51:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana51);
          break;
        case 52:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana52);
          break;
        case 53:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana53);
          break;
        case 54:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana54);
          break;
        case 55:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana55);
          break;
        case 56:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana56);
          break;
        case 57:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana57);
          break;
        case 58:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana58);
          break;
        case 59:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana59);
          break;
        case 60:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana60);
          break;
        case 61:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana61);
          break;
        case 62:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana62);
          break;
        case 63:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana63);
          break;
        case 64:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana64);
          break;
        case 65:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana65);
          break;
        case 66:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana66);
          break;
        case 67:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana67);
          break;
        case 68:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana68);
          break;
        case 69:
          categoryText = localizer.GetLocalizedText(LocalizedTextType.Banana69);
          break;
        default:
          throw new ImpossibleCaseException();
      }

      resultText = resultText.Replace("{category}", categoryText);

      return resultText;
    }

    /// <summary>
    /// Only clears visibility; the message text and its active state stay as Show left them.
    /// </summary>
    public void Hide()
    {
      SetVisible(false);
    }

    /// <summary>
    /// Receives the OK button click through SetListener; HogState registers its controller here.
    /// </summary>
    public interface IListener
    {
      void OnInstructionOkButtonClick();
    }
  }
}
