/*
 * Defines a SetInfo type whose base constructor receives 3 and 0.
 */
namespace GameLogic
{
  public class HogItemSet : SetInfo<HogItemSet>
  {
    public HogItemSet() : 
      base(3, 0)
    {
    }
  }
}
