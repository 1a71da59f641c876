/*
 * Derives straight from Exception, not ArgumentException, so a handler catching ArgumentException
 * will not see it; it only forwards message and inner exception to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Exceptions
{
  [Serializable]
  [ExcludeFromCodeCoverage]
  public class InvalidLanbeniaProjectPreferencesException : Exception
  {
    public InvalidLanbeniaProjectPreferencesException()
    {
    }

    public InvalidLanbeniaProjectPreferencesException(string message)
      : base(message)
    {
    }

    public InvalidLanbeniaProjectPreferencesException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// The serialization constructor restores the exception's state from SerializationInfo.
    /// </summary>
    protected InvalidLanbeniaProjectPreferencesException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
