/*
 * Provides a serializable exception type whose constructors pass a message, and optionally an
 * inner cause, straight to Exception.
 */
using System;

namespace Assemble.Desktop.Common
{
    [Serializable]
    class AssembleDesktopException : Exception
    {
        public AssembleDesktopException(string message) : base(message)
        {
        }

        public AssembleDesktopException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
