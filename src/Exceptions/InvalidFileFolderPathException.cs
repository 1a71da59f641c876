/*
 * An ArgumentException subtype with no added members, so callers can catch it apart from other
 * argument errors; it offers the usual empty, message and message-plus-inner constructors.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Exceptions
{
  [Serializable]
  [ExcludeFromCodeCoverage]
  public class InvalidFileFolderPathException : ArgumentException
  {
    public InvalidFileFolderPathException()
    {
    }

    public InvalidFileFolderPathException(string message)
      : base(message)
    {
    }

    public InvalidFileFolderPathException(string message, Exception inner)
      : base(message, inner)
    {
    }

    /// <summary>
    /// Rebuilds the exception from serialized data, pairing with the Serializable attribute.
    /// </summary>
    protected InvalidFileFolderPathException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
