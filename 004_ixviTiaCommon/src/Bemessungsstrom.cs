using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ixviTia.Common
{
	/// <summary>
	/// Rated-current tables by cross-section, one per laying method. All tables are created in the
	/// constructor.
	/// </summary>
	[Serializable()]
	public class Bemessungsstrom
	{
		#region Variablendeklaration
		/// <summary>
		/// Verlegart A : einadrig: Luft 20 - 90 mm²; zweiadrig 1,5 - 95mm²; dreiadrig 1,5 - 95mm²
		/// </summary>
		public QuerschnittValueCollection verlegungA;
		/// <summary>
		/// Verlegart A2: einadrig: Rohr oder Leitungsgraben 1,5 bis 95 mm²; zweiadrig 1,5 bis 95 mm²; dreiadrig 1,5 bis 95mm²
		/// </summary>
		public QuerschnittValueCollection verlegungA2;
		/// <summary>
		/// Verlegart B : einadrig: Rohr Wand 1,5 bis 95 mm²; zweiadrig: 1,5 bis 95 mm²; dreiadrig 1,5 bis 95 mm²
		/// </summary>
		public QuerschnittValueCollection verlegungB;
		/// <summary>
		/// Verlegart B2 : vieradrig Luft: 1,5 bis 95 
		/// </summary>
		public QuerschnittValueCollection verlegungB2;
		/// <summary>
		/// Verlegart C: vieradrig 
		/// </summary>
		public QuerschnittValueCollection verlegungC;
		/// <summary>
		/// Verlegart Fläche: einadrig -
		/// </summary>
		public QuerschnittValueCollection verlegungFlaeche;
		#endregion

		#region Bereich der Initialisierung
		public Bemessungsstrom()
		{
			this.verlegungA = new QuerschnittValueCollection();
			this.verlegungA2 = new QuerschnittValueCollection();
			this.verlegungB = new QuerschnittValueCollection();
			this.verlegungB2 = new QuerschnittValueCollection();
			this.verlegungC = new QuerschnittValueCollection();
			this.verlegungFlaeche = new QuerschnittValueCollection();
		}
		#endregion
		/// <param name="anzAdern">gibt an ob es sich um eine ein-, zwei-, dreioder vieradrige Verlegung handelt</param>
		/// <param name="verlegungId">Indiziert die Art der Verlegung.
		/// 1 = Verlegung A; 2 = Verlegung A2; 3 = Verlegung B; 4 = Verlegung B2; 5 = Verlegung C</param>
		/// <param name="bStrom">Belastung des Leiters -> Bemessungsstrom</param>
		public double[] getQuerStrom_Value(int anzAdern, long verlegungId, double bStrom)
		{
			double[] value = new double[2];

			switch (verlegungId)
			{
				case 1:
					value = this.verlegungA.getQuerVal_Value(bStrom, anzAdern);
					break;
				case 2:
					value = this.verlegungA2.getQuerVal_Value(bStrom, anzAdern);
					break;
				case 3:
					value = this.verlegungB.getQuerVal_Value(bStrom, anzAdern);
					break;
				case 4:
					value = this.verlegungB2.getQuerVal_Value(bStrom, anzAdern);
					break;
				case 5:
					value = this.verlegungC.getQuerVal_Value(bStrom, anzAdern);
					break;
			}
			return value;
		}

		/// <summary>
		/// Same id mapping as getQuerStrom_Value, but looks up by cross-section. An unknown id
		/// gives {0, 0}.
		/// </summary>
		public double[] getQuerStrom_Querschnitt(double querschnitt, long verlegungId, int anzAdern)
		{
			double[] value = new double[2];

			switch (verlegungId)
			{
				case 1:
					value = this.verlegungA.getQuerVal_Querschnitt(querschnitt, anzAdern);
					break;
				case 2:
					value = this.verlegungA2.getQuerVal_Querschnitt(querschnitt, anzAdern);
					break;
				case 3:
					value = this.verlegungB.getQuerVal_Querschnitt(querschnitt, anzAdern);
					break;
				case 4:
					value = this.verlegungB2.getQuerVal_Querschnitt(querschnitt, anzAdern);
					break;
				case 5:
					value = this.verlegungC.getQuerVal_Querschnitt(querschnitt, anzAdern);
					break;
			}
			return value;
		}

		/// <param name="verlegungId">(short)Mapping.Verlegung.Index</param>
		/// <param name="anzAdern">Wert zwischen 1-4</param>
		public double[] getNewQuerVal(double querschnitt, long verlegungId, int anzAdern)
		{
			double[] value = new double[2];
			switch (verlegungId)
			{
				case 1:
					value = this.verlegungA.getNewQuerschnitt(querschnitt, anzAdern);
					break;
				case 2:
					value = this.verlegungA2.getNewQuerschnitt(querschnitt, anzAdern);
					break;
				case 3:
					value = this.verlegungB.getNewQuerschnitt(querschnitt, anzAdern);
					break;
				case 4:
					value = this.verlegungB2.getNewQuerschnitt(querschnitt, anzAdern);
					break;
				case 5:
					value = this.verlegungC.getNewQuerschnitt(querschnitt, anzAdern);
					break;
			}
			return value;
		}
	}
}
