/*
 * Declares a serializable exception that holds a message and, through its second constructor, the
 * exception that caused it.
 */
using System;

namespace LoginCommon
{
    [Serializable]
    class AssembleLoginException : Exception
    {
        public AssembleLoginException(string message) : base(message)
        {
        }

        public AssembleLoginException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
