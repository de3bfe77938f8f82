using System.Text.Json.Serialization;

namespace DataBaseLib
{
  /// <summary>
  /// A value that may be missing; the default is empty.
  /// </summary>
  public struct Maybe<T>
  {
    public readonly bool HasValue;
    public readonly T Value;

    [JsonConstructor]
    public Maybe(T value)
    {
      HasValue = true;
      Value = value;
    }
  }
}
