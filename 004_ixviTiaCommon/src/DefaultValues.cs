/*
 * Holds a set of default values (ListValue and AddValue arrays plus numeric factors) and moves
 * them between memory, XML text, plain files and single-entry zip archives. Saving runs ToXml,
 * then SaveToFile, then ZipFile, which replaces the XML file it was given with a zip that contains
 * it. Loading runs the other way: LoadFromZip, then LoadFromFile, then FromXml. The entry
 * assembly's version is handed to ZipStorer when saving and compared with the first entry's
 * ExtraField when loading. Failures are shown in a MessageBox and turned into null, an empty
 * string, false or a fresh instance instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace ixviTia.Common
{
	[Serializable()]
	public class DefaultValues
	{
		/// <summary>
		/// Fills every slot of the fixed-length arrays with a new element, so a freshly built
		/// object holds no null entries. The arrays themselves come from the field initializers,
		/// which run before this body.
		/// </summary>
		public DefaultValues()
		{
			for (int i = 0; i < this.spannung.Length; i++)
				this.spannung[i] = new ListValue();
			for (int i = 0; i < this.leiter.Length; i++)
				this.leiter[i] = new ListValue();
			for (int i = 0; i < this.kennlinie.Length; i++)
				this.kennlinie[i] = new AddValue();
			for (int i = 0; i < this.isolierung.Length; i++)
				this.isolierung[i] = new AddValue();
			for (int i = 0; i < this.verlegeArt.Length; i++)
				this.verlegeArt[i] = new AddValue();
			for (int i = 0; i < this.verlegung.Length; i++)
				this.verlegung[i] = new AddValue();
			for (int i = 0; i < this.verlegeAnordnung.Length; i++)
				this.verlegeAnordnung[i] = new AddValue();
			for (int i = 0; i < this.anordnung.Length; i++)
				this.anordnung[i] = new AddValue();
			for (int i = 0; i < this.stromkreis.Length; i++)
				this.stromkreis[i] = new AddValue();
		}
		#region Spannung im Netz
		public ListValue[] spannung = new ListValue[3];
		#endregion
		#region Ausführung der Leiter
		public ListValue[] leiter = new ListValue[2];
		#endregion
		#region Erweiterung der Kennlinien
		public AddValue[] kennlinie = new AddValue[6];
		#endregion
		#region Erweiterung der Isolierung
		public AddValue[] isolierung = new AddValue[4];
		#endregion
		#region Erweiterung der Verlegeart
		public AddValue[] verlegeArt = new AddValue[4];
		#endregion
		#region Erweiterung der Verlegung
		public AddValue[] verlegung = new AddValue[5];
		#endregion
		#region Erweiterung der Anordnung
		public AddValue[] verlegeAnordnung = new AddValue[6];
		#endregion
		#region Erweiterung der Anordnung
		public AddValue[] anordnung = new AddValue[6];
		#endregion
		#region Erweiterung der Stromkreis
		public AddValue[] stromkreis = new AddValue[3];
		#endregion

		#region Faktoren für die Belastung
		/// <summary> 
		/// Normalbelastung Hausinstallation (Z.B. Netzgruppe Licht, Netzgruppe Steckdose, usw.)
		/// </summary>
		public double faktorAWE = 0.08;
		/// <summary>
		/// Verbraucherbelastung Hauptinstallation (HSS-Böden Luftheizung, Kombispeicher, usw.)
		/// </summary>
		public double faktorVWE = 0.52;
		/// <summary>
		/// Durchlauferhitzer und Durchlaufkühlung bei Hausinstallation und Garage
		/// </summary>
		public double faktorDLE = 0.68;
		public double faktorNacht = 0.18;
		public double faktorTr = 0.01;
		/// <summary>
		/// Faktoren für den Leitungsschutzschalter (LS)
		/// </summary>
		public double fatkorLS = 0.008;
		/// <summary>
		/// Faktor für Leitungsimpedanz-Reserve
		/// </summary>
		public double faktorImpReserve = 0;
		public double fatkorImpEvu = 0.28;
		public double fatkorN = 1;
		#endregion

		#region Bereich der Deserialisierung der Normdatei
		/// <summary>
		/// Normdatei im XML-Format
		/// </summary>
		public static DefaultValues FromXml(string xml)
		{
			DefaultValues defaultValues;
			// Restores the whole object from the XML text, public fields and arrays included. On
			// any parse error the message is shown and null is returned, so LoadFromFile and
			// LoadFromZip can hand null on to their callers.
			XmlSerializer xs = new XmlSerializer(typeof(DefaultValues));
			StringReader sReder = new StringReader(xml);
			try
			{
				defaultValues = (DefaultValues)xs.Deserialize(sReder);
				sReder.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Lesen der Normdaten.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				defaultValues = null;
			}
			return defaultValues;
		}
		#endregion

		#region Bereich der Serialisierung der DefaultValues
		public string ToXml()
		{
			XmlSerializer xs = new XmlSerializer(typeof(DefaultValues));
			// The XML is written into memory through a StreamWriter. Close flushes the writer so
			// the buffer is complete, and MemoryStream.ToArray still works after the stream is
			// closed. The bytes are then decoded as UTF-8; on error an empty string is returned
			// instead.
			MemoryStream sWrite = new MemoryStream();
			StreamWriter writer = new StreamWriter(sWrite);
			UTF8Encoding utf8Encoding = new UTF8Encoding();
			try
			{
				xs.Serialize(writer, this);
				writer.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Prüfen der Normdaten.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return string.Empty;
			}
			return utf8Encoding.GetString(sWrite.ToArray());
		}
		#endregion

		#region Bereich für Load und Save
		public bool SaveToFile(string fileName)
		{
			bool result = false;

			try
			{
				string xml = this.ToXml();
				// ToXml marks failure with an empty string after showing its own message, so no
				// file is written and false is returned.
				if (string.IsNullOrEmpty(xml))
					return result;
				File.WriteAllText(fileName, xml);
				result = true;
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Speichern der Normdaten.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return result;
			}
			return result;
		}

		public bool SaveAsZip(string fileName)
		{
			// The plain XML is first written under the final name, and ZipFile then overwrites
			// that same file with the archive. After success, fileName holds a zip, not XML.
			if (this.SaveToFile(fileName))
				return ZipFile(fileName);

			return false;
		}

		public static bool ZipFile(string fileName)
		{
			ZipStorer zip = null;
			string zFile = string.Empty;
			string tDir = string.Empty;
			string thisVersion = Assembly.GetEntryAssembly().GetName().Version.ToString(3);
			try
			{
				// GetTempFileName creates an empty file with a unique name; deleting it and
				// creating a directory under that name gives a private temp directory.
				tDir = Path.GetTempFileName();
				File.Delete(tDir);
				Directory.CreateDirectory(tDir);
				zFile = Path.Combine(tDir, Path.GetFileName(fileName));
				// The archive is built in the temp directory because its only entry is read from
				// fileName, which can be overwritten only after the archive is closed. The
				// three-part version, e.g. 1.4.2, goes to ZipStorer along with the entry.
				zip = ZipStorer.Create(zFile, "", thisVersion);
				zip.AddFile(fileName, Path.GetFileName(fileName), "", thisVersion);
				zip.Close();
				File.Copy(zFile, fileName, true);
				return true;
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Laden der Datei\n'" + fileName.ToString() + "':" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				try { zip.Close(); }
				catch { }
				Directory.Delete(tDir, true);
			}
		}

		/// <summary>
		/// Lädt die DefaultValues aus einer Zip Datei 
		/// </summary>
		public static DefaultValues LoadFromZip(string fileName)
		{
			ZipStorer zip = null;
			string tFile = string.Empty;
			string tDir = string.Empty;
			string zFile = string.Empty;
			string thisVersion = Assembly.GetEntryAssembly().GetName().Version.ToString(3);
			try
			{
				try
				{
					//--- zur Sicherheit erst mal kopieren (read-only)
					tDir = Path.GetTempFileName();
					File.Delete(tDir);
					Directory.CreateDirectory(tDir);
					// This second temp name only supplies a unique file name for the extracted
					// XML. The file is deleted and the path is rebuilt inside tDir, so the finally
					// block removes everything in one step.
					tFile = Path.GetTempFileName();
					File.Delete(tFile);
					zFile = Path.Combine(tDir, Path.GetFileName(tDir));
					tFile = Path.Combine(tDir, Path.GetFileName(tFile));
					File.Copy(fileName, zFile, true);

					zip = ZipStorer.Open(zFile, System.IO.FileAccess.ReadWrite);
					List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();
		
					// Only the first central-directory entry is used, and its ExtraField is
					// treated as the writer's version string. An archive with no entries makes
					// dir[0] throw, which ends in the generic message.
					if (checkVersion(dir[0].ExtraField))
					{
						zip.ExtractStoredFile(dir[0], tFile);
					}
					else
					{
						MessageBox.Show(string.Format("Inkompatible Dateiversion.\r\n\r\nDie Datei wurde mit der Version {0} erstellt und kann nicht mit der aktuellen Version {1} gelesen werden.",
							dir[0].ExtraField.ToString(), thisVersion), Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
						// A version mismatch returns an empty default object after the message,
						// not null; the finally block still cleans up.
						return new DefaultValues();
					}
					// LoadFromFile returns null if the extracted text cannot be read or parsed, so
					// this path can return null.
					return DefaultValues.LoadFromFile(tFile);
				}
				catch (Exception)
				{
					// Any failure inside, including one from checkVersion or extraction, is
					// replaced by one generic message. The outer catch shows it, and the method
					// then returns a fresh DefaultValues.
					throw new Exception(string.Format("Datei konnte nicht geöffnet werden.", new object[0]));
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (zip != null) zip.Close();
				Directory.Delete(tDir, true);
			}
			return new DefaultValues();
		}

		/// <summary>
		/// Liest die Daten aus der Datei 'fileName'
		/// </summary>
		public static DefaultValues LoadFromFile(string fileName)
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

		private static bool checkVersion(string fileVersion)
		{
			bool isOk = true;
			// Only major and minor are compared; build and revision are ignored. A file is
			// rejected if its major is higher, or if the majors match and its minor is higher.
			// With the program at 2.3, a file at 2.4.0 is rejected, while 2.2.9 and 1.9.0 pass.
			Version thisVersion = Assembly.GetEntryAssembly().GetName().Version;
			string[] str = fileVersion.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

			if ((int.Parse(str[0].ToString())) > thisVersion.Major)
				isOk = false;
			else
				if ((int.Parse(str[0].ToString())) == thisVersion.Major)
				{
					if ((int.Parse(str[1].ToString())) > thisVersion.Minor)
					{
						isOk = false;
					}
				}
			return isOk;
		}
		#endregion
	}
}
