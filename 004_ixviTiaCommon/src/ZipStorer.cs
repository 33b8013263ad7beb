/*
 * Writes an archive in one pass and reads one back. Create opens the file; each AddFile deflates a
 * whole file in memory, appends its local header and data straight away and remembers the entry.
 * Close then appends the central directory and the end record from that list, so an archive that
 * is never closed has no directory. Open only opens the stream; ReadCentralDir finds the end
 * record and lists the entries, and ExtractStoredFile uses an entry's HeaderOffset to locate its
 * data. All methods share one FileStream and move its position, so the calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ixviTia.Common
{
	/// <summary>
	/// Writes and reads plain zip archives (deflated entries, one disk, no zip64). An entry's
	/// ExtraField text is kept in an extra-field record of its own header id, so other zip tools
	/// read the archive and skip the record.
	/// </summary>
	public class ZipStorer
	{
		/// <summary>
		/// Holds the values of one central-directory record; HeaderOffset is where that entry's
		/// local header starts.
		/// </summary>
		public class ZipFileEntry
		{
			public string FilenameInZip;
			public string Comment;
			public string ExtraField;
			public ushort Method;
			public uint Crc32;
			public uint CompressedSize;
			public uint FileSize;
			public uint HeaderOffset;
			public DateTime ModifyTime;
		}

		/// <summary>
		/// Header id of the extra-field record that holds the ExtraField text ("iX").
		/// </summary>
		private const ushort ExtraFieldId = 0x5869;
		/// <summary>
		/// UTF-8 without a byte-order mark, used for names, comments and the extra text alike, to
		/// match the UTF-8 flag written in each header.
		/// </summary>
		private static readonly Encoding NameEncoding = new UTF8Encoding(false);
		/// <summary>
		/// Built on the first CRC computation and shared by all instances; every build yields the
		/// same table.
		/// </summary>
		private static uint[] crcTable;

		private FileStream zipFileStream;
		private string comment;
		private string defaultExtraField;
		private List<ZipFileEntry> files = new List<ZipFileEntry>();
		/// <summary>
		/// Set only by Create, and it decides whether Close writes a directory; an opened archive
		/// is just closed.
		/// </summary>
		private bool writing;

		/// <summary>
		/// Creates a new archive; extraField is the ExtraField of entries added without one.
		/// </summary>
		public static ZipStorer Create(string filename, string comment, string extraField)
		{
			ZipStorer zip = new ZipStorer();
			// FileMode.Create empties an existing file of that name.
			zip.zipFileStream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite);
			zip.comment = comment ?? string.Empty;
			zip.defaultExtraField = extraField ?? string.Empty;
			zip.writing = true;
			return zip;
		}

		public static ZipStorer Open(string filename, FileAccess access)
		{
			ZipStorer zip = new ZipStorer();
			// Nothing is read yet, and the chosen access must allow reading for ReadCentralDir and
			// extraction.
			zip.zipFileStream = new FileStream(filename, FileMode.Open, access);
			return zip;
		}

		/// <summary>
		/// Adds the file at pathname, deflated, under filenameInZip.
		/// </summary>
		public void AddFile(string pathname, string filenameInZip, string comment, string extraField)
		{
			// The whole file is read and compressed in memory first, because the local header
			// written before the data must already hold the CRC and the compressed size.
			byte[] data = File.ReadAllBytes(pathname);
			MemoryStream packed = new MemoryStream();
			// leaveOpen keeps the memory stream usable after the deflater is disposed, and
			// disposing it flushes the last block before the length is read.
			using (DeflateStream deflate = new DeflateStream(packed, CompressionMode.Compress, true))
				deflate.Write(data, 0, data.Length);

			ZipFileEntry entry = new ZipFileEntry();
			// Zip paths use forward slashes, so Windows separators are converted.
			entry.FilenameInZip = filenameInZip.Replace('\\', '/');
			entry.Comment = comment ?? string.Empty;
			// A null or empty argument falls back to the archive's default ExtraField.
			entry.ExtraField = string.IsNullOrEmpty(extraField) ? this.defaultExtraField : extraField;
			// Method 8 is deflate in the zip format; ExtractStoredFile also accepts 0, stored.
			entry.Method = 8;
			entry.Crc32 = ComputeCrc32(data);
			entry.CompressedSize = (uint)packed.Length;
			entry.FileSize = (uint)data.Length;
			// The current position is where the local header is about to go; Close writes it into
			// the central directory.
			entry.HeaderOffset = (uint)this.zipFileStream.Position;
			entry.ModifyTime = File.GetLastWriteTime(pathname);

			// The writer is not disposed, because disposing a BinaryWriter closes the shared
			// stream.
			BinaryWriter bw = new BinaryWriter(this.zipFileStream);
			bw.Write(0x04034b50u);
			this.writeEntryFields(bw, entry, false);
			// GetBuffer can be longer than the data, so only the stream's Length in bytes is
			// written.
			bw.Write(packed.GetBuffer(), 0, (int)packed.Length);
			bw.Flush();
			this.files.Add(entry);
		}

		/// <summary>
		/// The entries of the archive's central directory.
		/// </summary>
		public List<ZipFileEntry> ReadCentralDir()
		{
			BinaryReader br = new BinaryReader(this.zipFileStream);
			// The end record is 22 bytes without a comment, so the search starts there. It scans
			// back at most 65535 more bytes, the largest comment the record can announce.
			long pos = this.zipFileStream.Length - 22;
			long stop = Math.Max(0, pos - 65535);
			for (; pos >= stop; pos--)
			{
				this.zipFileStream.Seek(pos, SeekOrigin.Begin);
				if (br.ReadUInt32() == 0x06054b50)
					break;
			}
			if (pos < stop)
				throw new InvalidDataException("Keine Zip-Datei.");

			// Skips the signature and three 2-byte fields to reach the total entry count, then
			// skips the directory size to read its offset.
			this.zipFileStream.Seek(pos + 10, SeekOrigin.Begin);
			ushort count = br.ReadUInt16();
			br.ReadUInt32();
			uint dirOffset = br.ReadUInt32();
			this.zipFileStream.Seek(dirOffset, SeekOrigin.Begin);

			List<ZipFileEntry> result = new List<ZipFileEntry>();
			for (int i = 0; i < count; i++)
			{
				if (br.ReadUInt32() != 0x02014b50)
					throw new InvalidDataException("Fehlerhaftes Inhaltsverzeichnis der Zip-Datei.");
				ZipFileEntry entry = new ZipFileEntry();
				// Skips the version made by, the version needed and the flags (2 bytes each).
				br.ReadBytes(6);
				entry.Method = br.ReadUInt16();
				// The DOS time and date are read together as one 32-bit value.
				uint dosTime = br.ReadUInt32();
				entry.ModifyTime = FromDosTime(dosTime);
				entry.Crc32 = br.ReadUInt32();
				entry.CompressedSize = br.ReadUInt32();
				entry.FileSize = br.ReadUInt32();
				ushort nameLength = br.ReadUInt16();
				ushort extraLength = br.ReadUInt16();
				ushort commentLength = br.ReadUInt16();
				// Skips the disk number, internal attributes and external attributes (2 + 2 + 4
				// bytes).
				br.ReadBytes(8);
				entry.HeaderOffset = br.ReadUInt32();
				entry.FilenameInZip = NameEncoding.GetString(br.ReadBytes(nameLength));
				entry.ExtraField = ReadExtraField(br.ReadBytes(extraLength));
				entry.Comment = NameEncoding.GetString(br.ReadBytes(commentLength));
				result.Add(entry);
			}
			return result;
		}

		/// <summary>
		/// Writes the content of the entry to filename. False when its method is not supported.
		/// </summary>
		public bool ExtractStoredFile(ZipFileEntry entry, string filename)
		{
			if (entry.Method != 0 && entry.Method != 8)
				return false;
			BinaryReader br = new BinaryReader(this.zipFileStream);
			// The name and extra lengths are read from the local header itself, since only they
			// tell how far its data starts past offset 30.
			this.zipFileStream.Seek(entry.HeaderOffset + 26, SeekOrigin.Begin);
			int skip = br.ReadUInt16() + br.ReadUInt16();
			this.zipFileStream.Seek(skip, SeekOrigin.Current);
			// The whole compressed data is held in memory; method 0 is copied as it is and method
			// 8 is inflated.
			MemoryStream packed = new MemoryStream(br.ReadBytes((int)entry.CompressedSize));
			using (FileStream output = new FileStream(filename, FileMode.Create, FileAccess.Write))
			{
				if (entry.Method == 0)
					packed.CopyTo(output);
				else
					using (DeflateStream inflate = new DeflateStream(packed, CompressionMode.Decompress))
						inflate.CopyTo(output);
			}
			return true;
		}

		/// <summary>
		/// A created archive gets its central directory here. A second call does nothing.
		/// </summary>
		public void Close()
		{
			if (this.zipFileStream == null)
				return;
			if (this.writing)
			{
				BinaryWriter bw = new BinaryWriter(this.zipFileStream);
				// After the last AddFile the position is at the end of the last entry's data,
				// which is where the directory begins.
				long dirOffset = this.zipFileStream.Position;
				foreach (ZipFileEntry entry in this.files)
				{
					bw.Write(0x02014b50u);
					// The version made by exists only in the central record, so it is written
					// before the fields shared with the local header.
					bw.Write((ushort)20);
					this.writeEntryFields(bw, entry, true);
				}
				long dirSize = this.zipFileStream.Position - dirOffset;
				byte[] commentBytes = NameEncoding.GetBytes(this.comment);
				bw.Write(0x06054b50u);
				// Disk numbers 0, and the same 16-bit count for this disk and in total.
				bw.Write((ushort)0);
				bw.Write((ushort)0);
				bw.Write((ushort)this.files.Count);
				bw.Write((ushort)this.files.Count);
				bw.Write((uint)dirSize);
				bw.Write((uint)dirOffset);
				bw.Write((ushort)commentBytes.Length);
				bw.Write(commentBytes);
				bw.Flush();
			}
			this.zipFileStream.Close();
			this.zipFileStream = null;
		}

		/// <summary>
		/// The fields that the local header and the central directory share, from "version needed"
		/// on; the central directory adds the comment, attributes and header offset.
		/// </summary>
		private void writeEntryFields(BinaryWriter bw, ZipFileEntry entry, bool central)
		{
			byte[] name = NameEncoding.GetBytes(entry.FilenameInZip);
			// An empty ExtraField gives no record and a length of 0.
			byte[] extra = MakeExtraField(entry.ExtraField);
			byte[] entryComment = NameEncoding.GetBytes(entry.Comment);
			bw.Write((ushort)20);
			bw.Write((ushort)0x0800);   // names in UTF-8
			bw.Write(entry.Method);
			bw.Write(ToDosTime(entry.ModifyTime));
			bw.Write(entry.Crc32);
			bw.Write(entry.CompressedSize);
			bw.Write(entry.FileSize);
			bw.Write((ushort)name.Length);
			bw.Write((ushort)extra.Length);
			if (central)
			{
				bw.Write((ushort)entryComment.Length);
				bw.Write((ushort)0);    // disk
				bw.Write((ushort)0);    // internal attributes
				bw.Write(0u);           // external attributes
				bw.Write(entry.HeaderOffset);
			}
			bw.Write(name);
			bw.Write(extra);
			if (central)
				bw.Write(entryComment);
		}

		private static byte[] MakeExtraField(string text)
		{
			if (string.IsNullOrEmpty(text))
				return new byte[0];
			byte[] data = NameEncoding.GetBytes(text);
			// The record is the 2-byte id, the 2-byte data length, then the text bytes; "ab"
			// becomes 6 bytes.
			byte[] record = new byte[4 + data.Length];
			BitConverter.GetBytes(ExtraFieldId).CopyTo(record, 0);
			BitConverter.GetBytes((ushort)data.Length).CopyTo(record, 2);
			data.CopyTo(record, 4);
			return record;
		}

		private static string ReadExtraField(byte[] extra)
		{
			// Walks the records by their length fields, skipping other tools' records; if no
			// record of this id fits, the result is empty.
			for (int pos = 0; pos + 4 <= extra.Length; )
			{
				ushort id = BitConverter.ToUInt16(extra, pos);
				ushort size = BitConverter.ToUInt16(extra, pos + 2);
				if (id == ExtraFieldId && pos + 4 + size <= extra.Length)
					return NameEncoding.GetString(extra, pos + 4, size);
				pos += 4 + size;
			}
			return string.Empty;
		}

		private static uint ToDosTime(DateTime dt)
		{
			// DOS dates cannot go before 1980, so earlier times are stored as 1980-01-01.
			if (dt.Year < 1980)
				dt = new DateTime(1980, 1, 1);
			// Seconds are halved to fit 5 bits, so 14:30:15 is stored with 7 and reads back as
			// 14:30:14.
			return (uint)((dt.Second / 2) | (dt.Minute << 5) | (dt.Hour << 11) | (dt.Day << 16) | (dt.Month << 21) | ((dt.Year - 1980) << 25));
		}

		private static DateTime FromDosTime(uint dosTime)
		{
			try
			{
				// Fields that form no valid date, such as month 0 in an all-zero stamp, throw, and
				// are turned into MinValue.
				return new DateTime((int)(dosTime >> 25) + 1980, (int)(dosTime >> 21) & 15, (int)(dosTime >> 16) & 31,
					(int)(dosTime >> 11) & 31, (int)(dosTime >> 5) & 63, (int)(dosTime & 31) * 2);
			}
			catch (ArgumentOutOfRangeException)
			{
				return DateTime.MinValue;
			}
		}

		private static uint ComputeCrc32(byte[] data)
		{
			// The table holds, for each byte value, its eight shift steps with the standard
			// reflected CRC-32 polynomial used by zip.
			if (crcTable == null)
			{
				uint[] table = new uint[256];
				for (uint n = 0; n < 256; n++)
				{
					uint c = n;
					for (int k = 0; k < 8; k++)
						c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
					table[n] = c;
				}
				crcTable = table;
			}
			// The register starts all ones and is inverted at the end, as zip's CRC-32 requires.
			uint crc = 0xFFFFFFFF;
			foreach (byte b in data)
				crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
			return crc ^ 0xFFFFFFFF;
		}
	}
}
