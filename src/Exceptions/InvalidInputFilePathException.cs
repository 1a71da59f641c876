/*
 * An ArgumentException subtype that adds no state, so a catch block can single it out while a
 * catch on ArgumentException still handles it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Exceptions
{
  [Serializable]
  [ExcludeFromCodeCoverage]
  public class InvalidInputFilePathException : ArgumentException
  {
    public InvalidInputFilePathException()
    {
    }

    public InvalidInputFilePathException(string message)
      : base(message)
    {
    }

    public InvalidInputFilePathException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// Needed so the Serializable attribute holds when the exception is deserialized.
    /// </summary>
    protected InvalidInputFilePathException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
