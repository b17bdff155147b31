/*
 * Thrown by AddAlias when the alias name is already cached; every constructor passes its arguments
 * straight to Exception.
 */
using System;

namespace TypeRunner.Library.Exceptions
{
	public class AliasAlreadyExistException:Exception
	{
		public AliasAlreadyExistException():base()
		{
		}
		public AliasAlreadyExistException(string message):base(message)
		{
		}
		public AliasAlreadyExistException(string message , Exception inner):base (message , inner)
		{
		}
	}
}
