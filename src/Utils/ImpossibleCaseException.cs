using System;

namespace Utils
{
  /// <summary>
  /// Thrown where a switch meets a value that has no case.
  /// </summary>
  public class ImpossibleCaseException : Exception
  {
  }
}
