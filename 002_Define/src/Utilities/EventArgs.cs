/*
 * Generic event data that carries one, two or three values of caller-chosen types in read-only
 * fields set by the constructor.
 */
namespace Define.Utilities
{
	/// <summary>Event data carrying one value.</summary>
	public class EventArgs<T> : System.EventArgs
	{
		/// <summary>
		/// The field cannot be reassigned, but an object it refers to can still change.
		/// </summary>
		public readonly T value;

		public EventArgs(T value)
		{
			this.value = value;
		}
	}

	/// <summary>Event data carrying two values.</summary>
	public class EventArgs<T1, T2> : System.EventArgs
	{
		public readonly T1 value1;
		public readonly T2 value2;

		public EventArgs(T1 value1, T2 value2)
		{
			this.value1 = value1;
			this.value2 = value2;
		}
	}

	/// <summary>Event data carrying three values.</summary>
	public class EventArgs<T1, T2, T3> : System.EventArgs
	{
		public readonly T1 value1;
		public readonly T2 value2;
		public readonly T3 value3;

		public EventArgs(T1 value1, T2 value2, T3 value3)
		{
			this.value1 = value1;
			this.value2 = value2;
			this.value3 = value3;
		}
	}
}
