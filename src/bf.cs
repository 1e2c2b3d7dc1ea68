/*
 * Declares an empty static class whose static constructor does nothing.
 */
using NUnit.Framework;

public static class bf
{
	static bf()
	{
	}
	
}
