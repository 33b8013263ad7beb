/*
 * Groups a number of table objects, two WiderstaendeValueCollection instances and an int array
 * under a numeric id, and reads or writes the whole set as XML text or as a plain file. Loading
 * runs LoadFromFile and then FromXml, and saving runs ToXml and then SaveToFile. Errors are shown
 * in a MessageBox and become null, an empty string or false.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace ixviTia.Common
{
	[Serializable()]
	public class Norm
	{
		#region Variablendeklaration
		/// <summary>
		/// Used by the surrounding collections for lookup by id and by their Latest property, which
		/// picks the highest id.
		/// </summary>
		public long id;

		public Nennstrom tableNennstrom;
		public Bemessungsstrom tableBemessungsstrom;
		public BemessungsstromEnergiekabel tableBemStromEnergiekabel;
		public FaktorGehaeufteVerlegung tableFaktorGehVerlegung;
		public FaktorHaeufung1 tableFaktorHaeufung;
		public FaktorHaeufung2 tableFaktorHaeufungWannen;
		public FaktorUmgTemperatur tableFaktorTemperatur;
		public NennstromKonstanten tableNennstromKonstanten;
		public FaktorAusschaltstrom tableFaktorAussschaltstrom;
		public WiderstaendeValueCollection aluWiderstaende;
		public WiderstaendeValueCollection kupferWiderstaende;
		public int[] tableSicherungen;
		#endregion

		#region Bereich der Initialisierung
		/// <summary>
		/// Initialisiert die Normdaten mit Standardwerten
		/// </summary>
		public Norm()
		{
			// Every table object is created here so a new instance can be filled without null
			// checks; tableSicherungen is left null by this constructor.
			this.tableNennstrom = new Nennstrom();
			this.tableBemessungsstrom = new Bemessungsstrom();
			this.tableBemStromEnergiekabel = new BemessungsstromEnergiekabel();
			this.tableFaktorGehVerlegung = new FaktorGehaeufteVerlegung();
			this.tableFaktorHaeufung = new FaktorHaeufung1();
			this.tableFaktorHaeufungWannen = new FaktorHaeufung2();
			this.tableFaktorTemperatur = new FaktorUmgTemperatur();
			this.tableNennstromKonstanten = new NennstromKonstanten();
			this.tableFaktorAussschaltstrom = new FaktorAusschaltstrom();
			this.aluWiderstaende = new WiderstaendeValueCollection();
			this.kupferWiderstaende = new WiderstaendeValueCollection();
		}
		#endregion

		#region Bereich für Deserialisierung des Norm

		/// <summary>
		/// lädt die Daten aus der Datei, vom Typ Norm
		/// </summary>
		public static Norm LoadFromFile(string fileName)
		{
			string xmlFile;
			try
			{
				xmlFile = File.ReadAllText(fileName);
			}
			catch
			{
				MessageBox.Show(string.Format("Fehler beim Lesen der Datei '{0}'", fileName), Settings.ProgramType,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			return FromXml(xmlFile);
		}
		public static Norm FromXml(string xml)
		{
			Norm norm;
			XmlSerializer xs = new XmlSerializer(typeof(Norm));
			StringReader sr = new StringReader(xml);
			try
			{
				// Any deserialization error is shown to the user and turned into null, which
				// LoadFromFile passes on unchanged.
				norm = (Norm)xs.Deserialize(sr);
				sr.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Lesen der Normdaten.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				norm = null;
			}
			return norm;
		}

		#endregion

		#region Bereich für Serialisierung des Norm
		public bool SaveToFile(string fileName)
		{
			try
			{
				string xml = this.ToXml();
				// ToXml returns an empty string after reporting its own error, so nothing is
				// written and false is returned.
				if (string.IsNullOrEmpty(xml))
					return false;
				System.IO.File.WriteAllText(fileName, xml);
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Speichern des Projekts.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		public string ToXml()
		{
			XmlSerializer xs = new XmlSerializer(typeof(Norm));
			MemoryStream sWrite = new MemoryStream();
			// Serialized into a memory buffer through a StreamWriter; Close flushes it before the
			// bytes are decoded as UTF-8.
			StreamWriter writer = new StreamWriter(sWrite);
			UTF8Encoding utf8Encoding = new UTF8Encoding();
			try
			{
				xs.Serialize(writer, this);
				writer.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Prüfen des Projekts.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return string.Empty;
			}
			return utf8Encoding.GetString(sWrite.ToArray());
		}

		#endregion
	}
}
