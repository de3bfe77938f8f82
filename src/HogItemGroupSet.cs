/*
 * Defines a SetInfo type whose base constructor receives int.MaxValue and 0.
 */
namespace GameLogic
{
  public class HogItemGroupSet : SetInfo<HogItemGroupSet>
  {
    public HogItemGroupSet() :
      base(int.MaxValue, 0)
    {
    }
  }
}
