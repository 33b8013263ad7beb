using System;
using System.Collections;

namespace ixviTia.Common
{
	/// <summary>
	/// Typed list of Bearbeiter; BearbeiterEnumerator walks it through CollectionBase's enumerator.
	/// </summary>
	[Serializable()]
	public class BearbeiterCollection : CollectionBase
	{
		public int Add(Bearbeiter value)
		{
			return List.Add(value);
		}

		public Bearbeiter this[int intIndex]
		{
			get { return (Bearbeiter)List[intIndex]; }
			set { List[intIndex] = value; }
		}
	}
}
