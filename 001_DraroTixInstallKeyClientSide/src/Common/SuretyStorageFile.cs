using System.IO;
using System.Text;

namespace DraroTix.InstallKey.Common
{
    /// <summary>Where the local licence (surety text) of a keyset is kept.</summary>
    public interface ISuretyStorage
    {
        void Initialize(string keysetName);
        string RestoreSurety();
        void PersistSurety(string surety);
    }

    /// <summary>One file per keyset in a folder: "keyset name.lic".</summary>
    public class SuretyStorageFile : ISuretyStorage
    {
        private readonly string _folder;

        public SuretyStorageFile(string folder)
        {
            _folder = folder;
        }

        public string FullFilePath { get; private set; }

        public void Initialize(string keysetName)
        {
            foreach (char invalid in Path.GetInvalidFileNameChars())
                keysetName = keysetName.Replace(invalid, '_');
            FullFilePath = Path.Combine(_folder, keysetName + ".lic");
        }

        /// <summary>null when nothing is stored.</summary>
        public string RestoreSurety()
        {
            return File.Exists(FullFilePath) ? File.ReadAllText(FullFilePath, Encoding.UTF8) : null;
        }

        /// <summary>
        /// The text ClientLicense hands over may start with U+FEFF (it is built through a UTF-8
        /// StreamWriter): written as UTF-8 it becomes the file's byte order mark, which reading
        /// drops, so that the text read back parses as XML.
        /// </summary>
        public void PersistSurety(string surety)
        {
            Directory.CreateDirectory(_folder);
            File.WriteAllText(FullFilePath, surety, new UTF8Encoding(false));
        }
    }
}
