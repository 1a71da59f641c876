/*
 * An ArgumentException subtype with no added state; the constructors only forward to the base, so
 * its message and inner exception behave as in ArgumentException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Exceptions
{
  [Serializable]
  [ExcludeFromCodeCoverage]
  public class MissingLanbeniaApplicationException : ArgumentException
  {
    public MissingLanbeniaApplicationException()
    {
    }

    public MissingLanbeniaApplicationException(string message)
      : base(message)
    {
    }

    public MissingLanbeniaApplicationException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// Lets a serialized instance be restored, matching the Serializable attribute.
    /// </summary>
    protected MissingLanbeniaApplicationException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
