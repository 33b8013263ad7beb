using System;
using System.Collections.Generic;

namespace ixviTia.Common
{
	/// <summary>
	/// A factor with its key (cable count, temperature, rated current, ...).
	/// </summary>
	[Serializable()]
	public class FaktorValue
	{
		public int kennung;
		public double value;
	}

	/// <summary>
	/// Factors keyed by kennung; each key is the upper end of the range its factor covers.
	/// </summary>
	[Serializable()]
	public class FaktorValueCollection : List<FaktorValue>
	{
		/// <summary>
		/// The factor of the smallest key at or above wert, e.g. the fuse constant of the range a
		/// rated current falls in; 0 above the largest key.
		/// </summary>
		public double getNextValue(double wert)
		{
			FaktorValue found = null;
			foreach (FaktorValue fv in this)
				if (fv.kennung >= wert && (found == null || fv.kennung < found.kennung))
					found = fv;
			return found == null ? 0 : found.value;
		}

		/// <summary>
		/// The factor for anzahl cables: that of the next listed count at or above it, and above
		/// the table that of the largest count ("and more"). An empty table gives 0.
		/// </summary>
		public double getValue(int anzahl)
		{
			double val = this.getNextValue(anzahl);
			if (val == 0)
			{
				FaktorValue last = null;
				foreach (FaktorValue fv in this)
					if (last == null || fv.kennung > last.kennung)
						last = fv;
				if (last != null)
					val = last.value;
			}
			return val;
		}
	}

	/// <summary>
	/// Grouping factors for one number of trays or ladders, keyed by cable count.
	/// </summary>
	[Serializable()]
	public class tableValues
	{
		public int anzWannen;
		public FaktorValueCollection faktoren = new FaktorValueCollection();
	}
}
