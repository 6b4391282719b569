namespace Define.Utilities
{
	/// <summary>Bit positions, b0 the least significant.</summary>
	public enum BitNumbers
	{
		b0, b1, b2, b3, b4, b5, b6, b7
	}
}
