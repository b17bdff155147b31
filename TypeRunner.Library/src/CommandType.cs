/*
 * Enumerates three kinds of command, with fixed numeric values zero to two.
 */
namespace TypeRunner.Library
{
	public enum CommandType
	{
		Shell=0,
		Plugin=1,
		Alias=2	
	}
}
