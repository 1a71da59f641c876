/*
 * A plain Exception subtype with no extra fields, so a catch on ArgumentException skips it; its
 * constructors pass message and inner exception through unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Exceptions
{
  [Serializable]
  [ExcludeFromCodeCoverage]
  public class InvalidLanbeniaUserPreferencesException : Exception
  {
    public InvalidLanbeniaUserPreferencesException()
    {
    }

    public InvalidLanbeniaUserPreferencesException(string message)
      : base(message)
    {
    }

    public InvalidLanbeniaUserPreferencesException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// Used by runtime serialization to rebuild the object.
    /// </summary>
    protected InvalidLanbeniaUserPreferencesException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
