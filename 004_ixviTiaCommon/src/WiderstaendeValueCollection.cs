using System;
using System.Collections.Generic;

namespace ixviTia.Common
{
	/// <summary>
	/// Impedance of a conductor of one cross-section, in ohms per kilometre.
	/// </summary>
	[Serializable()]
	public class WiderstaendeValue
	{
		public double querschnitt;
		public double impedanz;
	}

	[Serializable()]
	public class WiderstaendeValueCollection : List<WiderstaendeValue>
	{
		/// <summary>
		/// The impedance of exactly this cross-section, 0 when the table has none.
		/// </summary>
		public double getImpedanz(double querschnitt)
		{
			foreach (WiderstaendeValue wv in this)
				if (wv.querschnitt == querschnitt)
					return wv.impedanz;
			return 0;
		}
	}
}
