/*
 * An ArgumentException subtype adding no members, so it can be caught on its own or as
 * ArgumentException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Exceptions
{
  [Serializable]
  [ExcludeFromCodeCoverage]
  public class MutualExclusionException : ArgumentException
  {
    public MutualExclusionException()
    {
    }

    public MutualExclusionException(string message)
      : base(message)
    {
    }

    public MutualExclusionException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// Restores the exception from SerializationInfo during deserialization.
    /// </summary>
    protected MutualExclusionException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
