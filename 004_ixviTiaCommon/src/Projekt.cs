using System;

namespace ixviTia.Common
{
	/// <summary>
	/// The project record of one calculation: the inputs of the panels (eingabe*), the results
	/// (erg*) and the intermediate values (v_*) of the calculation modules. The members that the
	/// modules only read are computed here from the inputs and the current intermediate values.
	/// </summary>
	[Serializable()]
	public class Projekt
	{
		#region Eingaben
		public string projektbeschreibung = string.Empty;
		/// <summary>Kind of current (id 1 AC, 2 DC, 3 three-phase) and network voltage (value, V).</summary>
		public ListValue eingabeSpannung;
		/// <summary>Conductor (id 1 aluminium, 2 copper) and its conductivity (value, m/(Ω·mm²)).</summary>
		public ListValue eingabeLeiter;
		public long? eingabeIsolierung;
		public long? eingabeKennlinie;
		public long? eingabeVerlegung;
		public long? eingabeVerlegeart;
		public long? eingabeVerlegeAnordnung;
		public long? eingabeAnordnung;
		public long? eingabeStromkreis;
		/// <summary>Operating current IB in A.</summary>
		public double eingabeBStrom;
		/// <summary>Voltage to earth U0 in V, for the short-circuit check.</summary>
		public double eingabeSpannungKurz;
		public int eingabeUmgTemperatur = 30;
		public int eingabeAnzStromkreise = 1;
		public int eingabeAnzWannen = 1;
		public bool eingabeCheckBrand;
		public bool eingabeCheckKurz;
		/// <summary>Cross-sections (mm²) of the cables already laid in parallel.</summary>
		public double[] eingabeParaKabel = new double[0];
		/// <summary>Cable length in m.</summary>
		public double eingabeLaenge;
		/// <summary>Permitted voltage drop in % of the network voltage.</summary>
		public double eingabeSpannungsabfall = 3;
		public double eingabeCosPhi = 1;
		/// <summary>Impedance of the supply ahead of the cable (Zv) in Ω.</summary>
		public double eingabeVorwiderstand;
		/// <summary>Length in m of the cable's run through the fire section.</summary>
		public double eingabeBrandLaenge;
		/// <summary>Fire-resistance class of the function maintenance in minutes (30, 60, 90).</summary>
		public int eingabeBrandklasse = 30;
		/// <summary>Power given off by the load (Pab), in the program's power unit.</summary>
		public double eingabeLeistung;
		/// <summary>Efficiency of the load; the power it takes in is Pzu = Pab / η.</summary>
		public double eingabeWirkungsgrad = 1;
		/// <summary>Simultaneity factor of the loads.</summary>
		public double eingabeGZF = 1;
		/// <summary>Share of the third harmonic in the phase current, in %.</summary>
		public double eingabeOberwelle;
		/// <summary>Cross-section chosen on the control tab (mm²); 0 keeps the calculated one.</summary>
		public double eingabeQuerschnittGewaehlt;
		/// <summary>Type of the cable laid, as entered on the control tab.</summary>
		public string eingabeKabelart = string.Empty;
		#endregion

		#region Ergebnisse
		public int ergIn;
		public double ergQuerBstrom;
		public double ergQuerSicherung;
		public double ergQuerNorm;
		public double ergQuerKurz;
		public double ergQuerSpannPara;
		public double ergParaQuerBestimmt;
		/// <summary>
		/// Loop impedance Zs in Ω; set with each v_impedanz, cleared by the modules on an error.
		/// </summary>
		public double ergZs;
		public string message = string.Empty;
		public bool showMessage;
		#endregion

		#region Zwischenwerte
		public double v_FaktorKurz;
		public double v_FaktorNutzungAWE;
		public double v_FaktorNutzungVWE;
		public double v_FaktorNutzungDLE;
		public double v_FaktorNutzungNacht;
		public double v_bemessungsstrom;
		public double v_bemessungsstromAmax;
		public double v_bemessungsstromAmax_neu;
		public double v_faktorHaeufung = 1;
		public double v_faktorHaeufung_vorhanden = 1;
		public double v_faktorTemp = 1;
		public double v_maxA;
		public double v_maxAneu;
		private double impedanz;

		/// <summary>
		/// Impedance of the chosen cross-section in Ω/km. Setting it sets the loop impedance ergZs
		/// of supply and cable (out and back over the cable length): Zs = Zv + 2 · L · z.
		/// </summary>
		public double v_impedanz
		{
			get { return this.impedanz; }
			set
			{
				this.impedanz = value;
				this.ergZs = value == 0 ? 0 : this.eingabeVorwiderstand + 2 * this.eingabeLaenge / 1000 * value;
			}
		}
		#endregion

		#region Berechnete Werte
		/// <summary>
		/// Loaded cores: three with three-phase current, else two.
		/// </summary>
		public int v_anzAdern
		{
			get { return this.eingabeSpannung != null && this.eingabeSpannung.id == 3 ? 3 : 2; }
		}

		/// <summary>
		/// Permissible current of the chosen cross-section: its rated current times the grouping and
		/// temperature factors.
		/// </summary>
		public double ergIz
		{
			get { return this.v_bemessungsstrom * this.v_faktorHaeufung * this.v_faktorTemp; }
		}

		/// <summary>
		/// Cross-section that the permitted voltage drop needs over the cable length, 0 without a
		/// length.
		/// </summary>
		public double ergQuerSpann
		{
			get { return this.querschnittSpannungsabfall(this.eingabeLaenge); }
		}

		/// <summary>
		/// Cross-section that the voltage drop needs when the run through the fire section has the
		/// resistance of a conductor at the fire temperature of its class (function maintenance,
		/// DIN 4102-12): unit temperature curve T = 345 · log10(8 · t + 1) + 20 °C, copper and
		/// aluminium R(T) = R20 · (1 + 0.004 · (T − 20)). 0 when the check has no lengths.
		/// </summary>
		public double ergQuerBrand
		{
			get
			{
				if (this.eingabeBrandLaenge <= 0 || this.eingabeLaenge <= 0)
					return 0;
				double temperatur = 345 * Math.Log10(8 * this.eingabeBrandklasse + 1) + 20;
				double faktor = 1 + 0.004 * (temperatur - 20);
				double brandLaenge = Math.Min(this.eingabeBrandLaenge, this.eingabeLaenge);
				return this.querschnittSpannungsabfall(this.eingabeLaenge - brandLaenge + brandLaenge * faktor);
			}
		}

		/// <summary>
		/// Voltage drop in V over the cable length with the standard cross-section.
		/// </summary>
		public double ergSpannungsfall
		{
			get { return this.spannungsfall(this.ergQuerNorm); }
		}

		/// <summary>
		/// Voltage drop in V over the cable length with this cross-section; 0 without one.
		/// </summary>
		public double spannungsfall(double querschnitt)
		{
			return querschnitt <= 0 ? 0 : this.eingabeLaenge * this.spannungsfallJeMeter() / querschnitt;
		}

		/// <summary>
		/// Comparison voltages of the short-circuit checks: the voltage that drives the
		/// disconnection current Ia = m · In through the loop impedance, Zs · m · In. The cable
		/// passes while it does not exceed the voltage it is compared with.
		/// </summary>
		public double v_VergleichsspannungEndstromkreis
		{
			get { return this.ergZs * this.v_FaktorKurz * this.ergIn; }
		}

		public double v_VergleichsspannungVerteilnetz
		{
			get { return this.ergZs * this.v_FaktorKurz * this.ergIn; }
		}

		public double v_VergleichsspannungHauptversorgung
		{
			get { return this.ergZs * this.v_FaktorKurz * this.ergIn; }
		}

		/// <summary>
		/// Check of the result: IB ≤ In ≤ Iz.
		/// </summary>
		public bool pruefungNennstrom
		{
			get { return this.eingabeBStrom <= this.ergIn && this.ergIn <= this.ergIz; }
		}

		/// <summary>
		/// Check of the result: the disconnection condition of a final circuit, Zs · Ia ≤ U0.
		/// </summary>
		public bool pruefungAbschaltung
		{
			get { return this.v_VergleichsspannungEndstromkreis <= this.eingabeSpannungKurz; }
		}

		/// <summary>
		/// Circuits already in the group: the cables already laid in parallel.
		/// </summary>
		public int v_anzStromkreise_vorhanden
		{
			get { return this.eingabeParaKabel.Length; }
		}

		/// <summary>
		/// Parallel cables share the current in proportion to their cross-sections, so the
		/// largest one limits the group: a cable of cross-section A and permissible current Iz
		/// lets the group carry Iz · ΣA / A. This is the cross-section the new cable needs beside
		/// the cables already laid so that the group carries the operating current, limited by the
		/// largest cable already laid; 0 or less when those suffice.
		/// </summary>
		public double ergParaQuerGerechnet
		{
			get
			{
				double iz = this.v_bemessungsstromAmax * this.v_faktorHaeufung * this.v_faktorTemp;
				if (iz <= 0)
					return 0;
				return this.eingabeBStrom * this.v_maxA / iz - this.summeParaKabel();
			}
		}

		/// <summary>
		/// Current the group carries with the new cable (ergParaQuerBestimmt) as its largest, of
		/// cross-section v_maxAneu and rated current v_bemessungsstromAmax_neu.
		/// </summary>
		public double v_Izn_neu
		{
			get
			{
				if (this.v_maxAneu <= 0)
					return 0;
				return this.v_bemessungsstromAmax_neu * this.v_faktorHaeufung * this.v_faktorTemp
					* (this.summeParaKabel() + this.ergParaQuerBestimmt) / this.v_maxAneu;
			}
		}
		#endregion

		private double summeParaKabel()
		{
			double summe = 0;
			foreach (double a in this.eingabeParaKabel)
				summe += a;
			return summe;
		}

		/// <summary>
		/// A = k · L · IB · cos φ / (κ · ΔU) with ΔU the permitted share of the network voltage.
		/// </summary>
		private double querschnittSpannungsabfall(double laenge)
		{
			if (laenge <= 0 || this.eingabeSpannung == null || this.eingabeSpannungsabfall <= 0)
				return 0;
			return laenge * this.spannungsfallJeMeter() / (this.eingabeSpannungsabfall / 100 * this.eingabeSpannung.value);
		}

		/// <summary>
		/// k · IB · cos φ / κ, the voltage drop per metre of a cable of 1 mm², with k = √3 for
		/// three-phase and 2 for AC and DC current (DC: cos φ = 1); 0 without network or conductor.
		/// </summary>
		private double spannungsfallJeMeter()
		{
			if (this.eingabeSpannung == null || this.eingabeLeiter == null || this.eingabeLeiter.value <= 0)
				return 0;
			double cosPhi = this.eingabeSpannung.id == 2 ? 1 : this.eingabeCosPhi;
			double k = this.eingabeSpannung.id == 3 ? Math.Sqrt(3) : 2;
			return k * this.eingabeBStrom * cosPhi / this.eingabeLeiter.value;
		}
	}
}
