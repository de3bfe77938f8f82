using System.Text.Json.Serialization;

namespace DataBaseLib
{
  /// <summary>
  /// Index of an entry in a collection of T.
  /// </summary>
  public struct Index2<T>
  {
    public readonly int Value;

    [JsonConstructor]
    public Index2(int value)
    {
      Value = value;
    }
  }
}
