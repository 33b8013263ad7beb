using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace ixviTia.Common
{
    /// <summary>
    /// Typed list of Norm, with XML and zip persistence.
    /// </summary>
    [Serializable()]
	public class NormCollection : CollectionBase
	{
		#region Variablendeklaration
		/// <summary>
		/// Temporäre Variable für die Fileversion
		/// </summary>
		private static string fileVersion = string.Empty;
		#endregion

		#region Bereich der Implementierung einer typsicher benannten Collection.

		/// <summary>
		/// Add implementiert die allgemeine Methode Add. Fügt eine Norm der Liste hinzu.
		/// </summary>
		public int Add( Norm value )
		{
			return List.Add( value );
		}

        /// <summary>
        /// ein Array von Normen kann der Liste hinzugefügt werden.
        /// </summary>
        public void AddRange( Norm[] value )
        {
			for ( int i = 0; i < value.Length; i++ )
			{
				this.Add( value[i] );
			}
        }

		/// <summary>
        /// Eine andere Norm-Collection kann der Liste hinzugefügt werden 
        /// </summary>
        public void AddRange( NormCollection value )
        {
			for ( int i = 0; i < value.Count; i++ )
			{
				this.Add( value[i] );
			}
        }
        /// <summary>
        /// Überprüfen ob der Wert bereits vorhanden ist
        /// </summary>
		public bool Contains( Norm value )
        {
            return List.Contains( value );
        }

        public void CopyTo( Norm[] layArray, int intIndex )
        {
            List.CopyTo( layArray, intIndex );
        }

        /// <summary>
        /// GetEnumerator gibt eine typisierte Enumeration zurück
        /// </summary>
        public NormEnumerator GetEnumerator()
        {
			return new NormEnumerator( this );
        }

        /// <summary>
        /// gibt den Index des Referenzobjektes, innerhalb der Liste zurück.
        /// </summary>
        public int IndexOf( Norm value )
        {
            return( List.IndexOf( value ) );
        }

		/// <summary>
		/// gibt den Index des Referenzobjektes, innerhalb der Liste zurück.
		/// </summary>
		public int IndexOf(long id)
		{
			for (int i = 0; i < List.Count; i++)
			{
				if (((Norm)List[i]).id.Equals(id))
				{
					return i;
				}
			}
			return (-1);
		}


        /// <summary>
        /// Einen Wert der Collection an einem spezifischen Index, innerhalb der Liste einfügen
        /// </summary>
        public void Insert( int intIndex, Norm value )
        {
            List.Insert( intIndex, value );
        }

        /// <summary>
        /// bautzustätzliche Aktionen rund um die Methode List.Clear ein.
        /// </summary>
        protected override void OnClear()
        {
			// Removes items one by one before CollectionBase clears its list, leaving the base
			// nothing to clear.
			while (List.Count > 0)
			{
				Norm e = (Norm)List[0];
				this.Remove(e);
				e = null;
			}
        }

        /// <summary>
        /// zusätzliche Aktionen rund um die Methode List.Insert(index, object)
        /// implementieren.
        /// </summary>
        protected override void OnInsert( int intIndex, Object objValue )
        {
        }

        /// <summary>
        /// bringt die Zusätzlichen aktionen rund um die Methode List.Remove(object) ein.
        /// </summary>
        protected override void OnRemove( int intIndex, Object objValue )
        {
        }

        /// <summary>
        /// zusätzliche Aktionen rund um die Methode List[index] = Wert implementieren.
        /// </summary>
        protected override void OnSet( int intIndex, Object objOldValue, Object objNewValue )
        {
        }

		/// <summary>
		/// spezifiziert general constraints auf dem Typ, der innerhalb der Collection gespeichert wird.
		/// </summary>
		protected override void OnValidate(Object objValue)
		{
		}

        public void Remove( Norm value)
        {
            List.Remove( value );
        }
		#endregion

		/// <summary>
		/// erzeugt eine leere sortierte Liste
		/// </summary>
		public SortedList<long, string> GetSorted()
		{
			return new SortedList<long, string>();
		}

		/// <summary>
		/// gibt die Norm mit der Id 'id' zurück
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Norm</returns>
		public Norm GetById(long id)
		{
			foreach (Norm item in this)
			{
				if (item.id.Equals(id))
					return item;
			}
			return null;
		}

		/// <summary>
		/// gibt die letzte Norm der Liste zurück
		/// </summary>
		public Norm Latest
		{
			get
			{
				// Highest id wins, not the last position. An empty collection gives null.
				Norm norm = null;
				long Id = long.MinValue;
				foreach (Norm item in this)
				{
					if (item.id > Id)
					{
						Id = item.id;
						norm = item;
					}
				}
				return norm;
			}
		}

		#region Bereich für die Fileversion
		/// <summary>
		/// wenn zum Speichern verwendet, wird die Version des Zip-Files gespeichert
		/// wenn zum Lesen verwendet, so wird feststellbar, welcher Datei-Version man
		/// hat
		/// </summary>
		public string version
		{
			get
			{
				// Reports the static field, so it reflects the last archive read by any caller,
				// not necessarily this instance.
				return NormCollection.fileVersion;
			}
		}
		#endregion

		public Norm this[ int intIndex ]
        {
            get
            {
                return( (Norm)(List[intIndex]) );
            }
            set
            {
                List[intIndex] = value;
            }
        }

		#region Bereich der Deserialisierung der Belastungskenfaktoren-Collection

		/// <summary>
		/// Returns null after a message when the XML cannot be deserialized.
		/// </summary>
		public static NormCollection FromXml(string xml)
		{
			NormCollection collection;
			XmlSerializer xs = new XmlSerializer(typeof(NormCollection));
			StringReader sReder = new StringReader(xml);
			try
			{
				collection = (NormCollection)xs.Deserialize(sReder);
				sReder.Close();
			}
			catch (Exception e)
			{
				MessageBox.Show("Fehler beim Lesen der Normdaten.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				collection = null;
			}
			return collection;
		}
		#endregion

		#region Bereich der Serialisierung der Norm-Collection
		public string ToXml()
		{
			XmlSerializer xs = new XmlSerializer(typeof(NormCollection));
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
				MessageBox.Show("Fehler beim Prüfen der Vertragsdaten.\n\n" + e.Message.ToString(), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return string.Empty;
			}
			return utf8Encoding.GetString(sWrite.ToArray());
		}
		#endregion

		#region Bereich für Load und Save
		/// <summary>
		/// Same procedure as DefaultValues.ZipFile. fileName is overwritten by an archive that
		/// holds its former content, with the program version in the entry's extra field.
		/// </summary>
		public static bool ZipFile(string fileName)
		{
			ZipStorer zip = null;
			string zFile = string.Empty;
			string tDir = string.Empty;
			string thisVersion = Assembly.GetEntryAssembly().GetName().Version.ToString(3);

			try
			{
				tDir = Path.GetTempFileName();
				File.Delete(tDir);
				Directory.CreateDirectory(tDir);
				zFile = Path.Combine(tDir, Path.GetFileName(fileName));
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
		/// Liest die Daten aus der Datei 'fileName'
		/// </summary>
		public static NormCollection LoadFromFile(string fileName)
		{
			string xmlFile;
			try
			{
				xmlFile = File.ReadAllText(fileName);
			}
			catch
			{
				MessageBox.Show(string.Format("Fehler beim Laden der Datei '{0}'", fileName), Settings.ProgramType,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			return FromXml(xmlFile);
		}

		/// <summary>
		/// Lädt die Normen die als Zip abgelegt sind
		/// </summary>
		public static NormCollection LoadFromZip(string fileName)
		{
			ZipStorer zip = null;
			string tFile = string.Empty;   // temp des Files
			string tDir = string.Empty; // temporäres Verzeichnis erstellen
			string zFile = string.Empty;   // das kopierte Zip-File
			string thisVersion = Assembly.GetEntryAssembly().GetName().Version.ToString(3);
			try
			{
				try
				{
					//--- zur Sicherheit erst mal kopieren (read-only)
					tDir = Path.GetTempFileName();
					File.Delete(tDir);
					Directory.CreateDirectory(tDir);
					tFile = Path.GetTempFileName();
					File.Delete(tFile);
					zFile = Path.Combine(tDir, Path.GetFileName(tDir));
					tFile = Path.Combine(tDir, Path.GetFileName(tFile));
					File.Copy(fileName, zFile, true);

					// The archive is opened on the copy in tDir, so the source file stays
					// unchanged.
					zip = ZipStorer.Open(zFile, System.IO.FileAccess.ReadWrite);
					List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();
					// checkVersion reads this static field instead of taking a parameter, so it
					// must be set first. It stays set even when the file is rejected.
					fileVersion = dir[0].ExtraField;
					if (checkVersion())
					{
						zip.ExtractStoredFile(dir[0], tFile);
					}
					else
					{
						MessageBox.Show(string.Format("Inkompatible Dateiversion.\r\n\r\nDie Datei wurde mit der Version {0} erstellt und kann nicht mit der aktuellen Version {1} gelesen werden.",
							dir[0].ExtraField.ToString(), thisVersion), Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return new NormCollection();
					}
					return NormCollection.LoadFromFile(tFile);
				}
				catch (Exception)
				{
					// Hides the original exception behind a generic text, which the outer catch
					// shows.
					throw new System.Exception(string.Format("Datei konnte nicht geöffnet werden.", new object[0]));
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message.ToString(), Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (zip != null) zip.Close();
				Directory.Delete(tDir, true);
			}
			return new NormCollection();
		}

		/// <summary>
		/// The XML is written first, then replaced in place by its zipped form.
		/// </summary>
		public bool SaveAsZip(string fileName)
		{
			if (this.SaveToFile(fileName))
				return ZipFile(fileName);

			return false;
		}

		public bool SaveToFile(string fileName)
		{
			bool result = false;

			try
			{
				string xml = this.ToXml();
				if (string.IsNullOrEmpty(xml))
					return false;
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

		/// <summary>
		/// Same rule as DefaultValues: a lower major, or the same major with a minor not above the
		/// current one, passes. The build is ignored. fileVersion needs at least two numeric parts,
		/// otherwise this throws.
		/// </summary>
		private static bool checkVersion()
		{
			bool isOk = true;
			Version thisVersion = Assembly.GetEntryAssembly().GetName().Version;
			string[] str = NormCollection.fileVersion.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

			if ((int.Parse(str[0].ToString())) > thisVersion.Major)
				isOk = false;
			else
				if ((int.Parse(str[0].ToString())) == thisVersion.Major)
				{
					if ((int.Parse(str[1].ToString())) > thisVersion.Minor)
						isOk = false;
				}
			return isOk;
		}
		#endregion
	}

    /// <summary>
    /// Typed wrapper over the collection's untyped enumerator, so foreach yields Norm.
    /// </summary>
    public class NormEnumerator : IEnumerator
    {
        #region Variablendeklaration
        private IEnumerator iEnBaseEnumerator;
        #endregion

        #region Bereich der Implementierung von instance enumerator
        /// <summary>
        /// Initialisiert dieElements in der Collection
        /// </summary>
        /// <param name="mappings">Collection vom Typ NormCollection.</param> 
        public NormEnumerator( NormCollection mappings )
        {
            iEnBaseEnumerator = ( (IEnumerable)(mappings) ).GetEnumerator();
        }

        /// <returns>false wenn bereits das letzte Element erreicht ist.</returns>
        public bool IEnumerator_MoveNext()
        {
            return( iEnBaseEnumerator.MoveNext() );
        }

        public void IEnumerator_Reset()
        {
            iEnBaseEnumerator.Reset();
        }

        public bool MoveNext()
        {
            return( iEnBaseEnumerator.MoveNext() );
        }

        public void Reset()
        {
            iEnBaseEnumerator.Reset();
        }

		public Norm Current
        {
            get
            {
                return( (Norm)(iEnBaseEnumerator.Current) );
            }
        }
        #endregion

        #region Bereich IEnumerator
        public object IEnumerator_Current
        {
            get { return (iEnBaseEnumerator.Current); }
        }

        object IEnumerator.Current
        {
            get { return (iEnBaseEnumerator.Current); }
        }
        #endregion
    }
}
