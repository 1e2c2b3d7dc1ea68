/// <summary>
/// Summary description for NAS_OP.
/// </summary>
public static class NAS_OP
{
	/// <summary>
	/// An explicit static constructor takes away beforefieldinit, so type setup happens at first
	/// access.
	/// </summary>
	static NAS_OP()
	{
	}
}
