/*
 * Thrown by RemoveAlias when no alias has the given name; constructors forward their arguments to
 * Exception.
 */
using System;

namespace TypeRunner.Library.Exceptions
{
	public class AliasNotExistException:Exception
	{
		public AliasNotExistException():base()
		{
		}
		public AliasNotExistException(string message):base(message)
		{
		}
		public AliasNotExistException(string message , Exception inner):base (message , inner)
		{
		}
	}
}
