/*
 * Application-specific exception with the standard constructor set, plus a helper that flattens an
 * exception chain into text.
 */
using System;
using System.Runtime.Serialization;

namespace ScheduleIntegrator
{
	[Serializable]
	class ScheduleIntegratorException : Exception
	{
		public ScheduleIntegratorException()
		{
		}

		public ScheduleIntegratorException(string message) : base(message)
		{
		}

		public ScheduleIntegratorException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected ScheduleIntegratorException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Walks the InnerException links, appending each message and a newline: outer "A" wrapping
		/// "B" gives "A\nB\n". ex must not be null.
		/// </summary>
		internal static string GetMessage(Exception ex)
		{
			string message = "";

			do
			{
				message += ex.Message + "\n";
				ex = ex.InnerException;

			} while (ex != null);

			return message;
		}
	}
}
