namespace DataBaseLib
{
  /// <summary>
  /// Goal of a level: a Banana category or one of the set variants.
  /// </summary>
  public enum ParamVariant
  {
    Banana,
    Variant1,
    Variant2,
    Variant3
  }
}
