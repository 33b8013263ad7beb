using System;
using System.Collections.Generic;

namespace ixviTia.Common
{
	/// <summary>
	/// One row of a rated-current table: a cross-section with its value for two and for three
	/// loaded cores (rated current, or largest fuse in the Nennstrom tables).
	/// </summary>
	[Serializable()]
	public class QuerschnittValue
	{
		public double querschnitt;
		public double value2adrig;
		public double value3adrig;

		/// <summary>
		/// Up to two loaded cores read the two-core column, more read the three-core column. A
		/// table that gives only one column serves both core counts with it.
		/// </summary>
		public double getValue(int anzAdern)
		{
			double val = anzAdern <= 2 ? this.value2adrig : this.value3adrig;
			if (val == 0)
				val = anzAdern <= 2 ? this.value3adrig : this.value2adrig;
			return val;
		}
	}

	/// <summary>
	/// Table of cross-sections. Every lookup answers {cross-section, value}, and {0, 0} when the
	/// table holds no fitting row. Rows may stand in any order.
	/// </summary>
	[Serializable()]
	public class QuerschnittValueCollection : List<QuerschnittValue>
	{
		/// <summary>
		/// The smallest cross-section whose value reaches bStrom, e.g. the smallest standard
		/// cross-section whose rated current carries the load.
		/// </summary>
		public double[] getQuerVal_Value(double bStrom, int anzAdern)
		{
			return this.smallest(qv => qv.getValue(anzAdern) >= bStrom, anzAdern);
		}

		/// <summary>
		/// The smallest table cross-section at or above querschnitt, with its value.
		/// </summary>
		public double[] getQuerVal_Querschnitt(double querschnitt, int anzAdern)
		{
			return this.smallest(qv => qv.querschnitt >= querschnitt, anzAdern);
		}

		/// <summary>
		/// Rounds querschnitt up to the next table cross-section (itself when it is one).
		/// </summary>
		public double[] getNextQuerschnitt(double querschnitt, int adern)
		{
			return this.getQuerVal_Querschnitt(querschnitt, adern);
		}

		/// <summary>
		/// The next table cross-section above querschnitt, with its value.
		/// </summary>
		public double[] getNewQuerschnitt(double querschnitt, int adern)
		{
			return this.smallest(qv => qv.querschnitt > querschnitt, adern);
		}

		/// <summary>
		/// The largest value not above Iz (e.g. the largest fuse the permissible current allows),
		/// with the smallest cross-section that carries it.
		/// </summary>
		public double[] getQuerSicherung_Iz(double Iz, int anzAdern)
		{
			double best = 0;
			foreach (QuerschnittValue qv in this)
			{
				double val = qv.getValue(anzAdern);
				if (val <= Iz && val > best)
					best = val;
			}
			if (best == 0)
				return new double[2];
			return this.smallest(qv => qv.getValue(anzAdern) == best, anzAdern);
		}

		public double[] getVal2adrig(double bStrom)
		{
			return this.getQuerVal_Value(bStrom, 2);
		}

		public double[] getVal3adrig(double bStrom)
		{
			return this.getQuerVal_Value(bStrom, 3);
		}

		private double[] smallest(Predicate<QuerschnittValue> match, int anzAdern)
		{
			double[] result = new double[2];
			foreach (QuerschnittValue qv in this)
			{
				if (match(qv) && (result[0] == 0 || qv.querschnitt < result[0]))
				{
					result[0] = qv.querschnitt;
					result[1] = qv.getValue(anzAdern);
				}
			}
			return result;
		}
	}
}
