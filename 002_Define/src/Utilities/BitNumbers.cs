namespace Define.Utilities
{
	/// <summary>Bit positions, counted from 0 at the least significant bit.</summary>
	public enum BitNumbers
	{
		b7 = 7
	}
}
