using System;

namespace ixviTia.Common
{
	/// <summary>
	/// A selectable entry with a value, e.g. a voltage (id = kind of current, value = volts) or a
	/// conductor (id, value = conductivity).
	/// </summary>
	[Serializable()]
	public class ListValue : AddValue
	{
		public double value;
	}

	/// <summary>
	/// A selectable entry of the lists the default values extend (characteristics, insulations,
	/// laying methods, ...).
	/// </summary>
	[Serializable()]
	public class AddValue
	{
		public long id;
		public string name;

		public override string ToString()
		{
			return this.name;
		}
	}
}
