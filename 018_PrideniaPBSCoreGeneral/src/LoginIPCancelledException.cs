/*
 * Exception raised when a waiting connect attempt is cancelled.
 */
using System;

namespace Pridenia.PBS.Core.General
{
	public class LoginIPCancelledException : Exception
	{
		public LoginIPCancelledException()
		{
		}
	}
}
