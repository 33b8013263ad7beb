/*
 * Saves norm data and default values into a fresh temp folder and loads them back, checking them
 * through the same lookup methods the program uses rather than field by field. FilledNorm puts one
 * entry into each kind of table and AssertFilled reads each back, so a table lost in serialization
 * fails one assertion. Each test instance has its own folder, deleted with its contents in
 * Dispose. A last test checks that archives marked with a newer version are refused and older ones
 * load.
 */
using System;
using System.IO;
using System.IO.Compression;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Common
{
    /// <summary>
    /// Norm, NormCollection and DefaultValues saved and loaded again, as XML and as zip.
    /// </summary>
    public class PersistenceTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps repeated or parallel runs from sharing files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ixviTiaTest" + Guid.NewGuid().ToString("N"));

        public PersistenceTests()
        {
            EntryAssembly.Ensure();
            Directory.CreateDirectory(this.dir);
        }

        public void Dispose()
        {
            Directory.Delete(this.dir, true);
        }

        private static Norm FilledNorm(long id)
        {
            Norm norm = new Norm { id = id, tableSicherungen = new[] { 10, 16, 20 } };
            norm.tableBemessungsstrom.verlegungC.Add(new QuerschnittValue { querschnitt = 2.5, value2adrig = 27, value3adrig = 24 });
            norm.tableFaktorHaeufung.gebuendelt[1] = new FaktorValue { kennung = 2, value = 0.8 };
            norm.tableNennstromKonstanten.LU.Add(new FaktorValue { kennung = 63, value = 1.45 });
            var row = new tableValues { anzWannen = 1 };
            row.faktoren.Add(new FaktorValue { kennung = 3, value = 0.82 });
            norm.tableFaktorHaeufungWannen.kabelwannenMitBeruehrung[0] = row;
            norm.kupferWiderstaende.Add(new WiderstaendeValue { querschnitt = 2.5, impedanz = 7.41 });
            return norm;
        }

        private static void AssertFilled(Norm norm)
        {
            Assert.Equal(new[] { 10, 16, 20 }, norm.tableSicherungen);
            // Three cores, code 5 and 20 A find the single 2.5 row through its three-core value
            // 24.
            Assert.Equal(new[] { 2.5, 24 }, norm.tableBemessungsstrom.getQuerStrom_Value(3, 5, 20));
            Assert.Equal(0.8, norm.tableFaktorHaeufung.getValue(2, 1));
            // The only LU entry, 63, is the first at or above 16.
            Assert.Equal(1.45, norm.tableNennstromKonstanten.getLUvalue(16));
            // Three cables on one tray find the anzWannen 1 row with the 0.82 entry for count 3.
            Assert.Equal(0.82, norm.tableFaktorHaeufungWannen.getValue(4, 8, 1, 3));
            Assert.Equal(7.41, norm.kupferWiderstaende.getImpedanz(2.5));
        }

        [Fact]
        public void Norm_RoundTripsThroughXml()
        {
            AssertFilled(Norm.FromXml(FilledNorm(1).ToXml()));
        }

        [Fact]
        public void NormCollection_SavedAsZip_IsARealZip_AndLoadsAgain()
        {
            var normen = new NormCollection();
            normen.Add(FilledNorm(1));
            normen.Add(FilledNorm(7));
            string file = Path.Combine(this.dir, "normen.xml");
            // The file is named .xml, yet its content is a zip archive with one entry of that same
            // name.
            Assert.True(normen.SaveAsZip(file));

            using (ZipArchive archive = new ZipArchive(File.OpenRead(file)))
                Assert.Equal("normen.xml", Assert.Single(archive.Entries).FullName);

            NormCollection loaded = NormCollection.LoadFromZip(file);
            Assert.Equal(2, loaded.Count);
            // The loaded version is 1.0.0 although the test sets none.
            Assert.Equal("1.0.0", loaded.version);
            // Latest gives the norm with id 7 of the two.
            Assert.Equal(7, loaded.Latest.id);
            AssertFilled(loaded.GetById(1));
        }

        [Fact]
        public void DefaultValues_RoundTripThroughZip()
        {
            var dv = new DefaultValues { faktorAWE = 0.5 };
            dv.spannung[0] = new ListValue { id = 3, name = "Drehstrom 400 V", value = 400 };
            string file = Path.Combine(this.dir, "default.xml");
            Assert.True(dv.SaveAsZip(file));
            DefaultValues loaded = DefaultValues.LoadFromZip(file);
            Assert.Equal(0.5, loaded.faktorAWE);
            Assert.Equal(400, loaded.spannung[0].value);
            Assert.Equal("Drehstrom 400 V", loaded.spannung[0].name);
        }

        [Fact]
        public void ZipOfANewerProgramVersion_IsRefused()
        {
            string xml = Path.Combine(this.dir, "normen.xml");
            var normen = new NormCollection();
            normen.Add(FilledNorm(1));
            Assert.True(normen.SaveToFile(xml));
            string file = Path.Combine(this.dir, "neuer.zip");
            // The archive is written by hand with version 1.1.0, so loading meets a newer version
            // than the program accepts.
            ZipStorer zip = ZipStorer.Create(file, "", "1.1.0");
            zip.AddFile(xml, "normen.xml", "", "1.1.0");
            zip.Close();

            // DialogCloser records the text and caption of each message box shown meanwhile; the
            // caption is the program type from Settings.
            using (var closer = new DialogCloser())
            {
                Assert.Empty(NormCollection.LoadFromZip(file));
                Assert.Contains("Inkompatible Dateiversion", Assert.Single(closer.Texts));
                Assert.Equal(Settings.ProgramType, closer.Captions[0]);
            }
            // an older minor version still loads
            File.Delete(file);
            // The same entry under 0.9.5 loads its single norm.
            zip = ZipStorer.Create(file, "", "0.9.5");
            zip.AddFile(xml, "normen.xml", "", "0.9.5");
            zip.Close();
            Assert.Single(NormCollection.LoadFromZip(file));
        }
    }
}
