// Stand-in for the Pascal language runtime (PABCSystem) that the converted units call. It is not
// served by any registry, so this holds only the members the program calls: string and number
// helpers, character sets, and typed record files kept in real files on disk.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace PABCSystem
{
	public static class PABCSystem
	{
		/// <summary>
		/// A string field of a record takes a fixed room of this many characters in a typed file.
		/// </summary>
		const int ShortStringLength = 255;

		public static string ClipShortString(string s, int len) => s.Length > len ? s.Substring(0, len) : s;

		public static int Length(string s) => s.Length;

		public static int StrToInt(string s) => int.Parse(s);

		public static string IntToStr(int n) => n.ToString();

		public static int Round(double x) => (int)Math.Round(x, MidpointRounding.AwayFromZero);

		public static Diapason CreateObjDiapason(char low, char high) => new Diapason { low = low, high = high };

		public static TypedSet CreateSet(params object[] elements) => new TypedSet { elements = elements };

		public static bool InSet(char c, TypedSet s) =>
			s.elements.Any(e => e is Diapason d ? d.low <= c && c <= d.high : e.Equals(c));

		public static void Assign(TypedFile f, string name) => f.name = name;

		/// <summary>
		/// Opens an existing file at its first record; a file that is still open is closed first.
		/// </summary>
		public static void Reset(TypedFile f) => Open(f, FileMode.Open);

		/// <summary>
		/// Creates the file anew, with no records.
		/// </summary>
		public static void Rewrite(TypedFile f) => Open(f, FileMode.Create);

		static void Open(TypedFile f, FileMode mode)
		{
			f.stream?.Close();
			f.stream = new FileStream(f.name, mode, FileAccess.ReadWrite);
		}

		public static int FileSize(TypedFile f) => (int)(f.stream.Length / RecordSize(f.recordType));

		/// <summary>
		/// Moves to record n, counted from 0; n equal to FileSize stands after the last record.
		/// </summary>
		public static void Seek(TypedFile f, int n) => f.stream.Position = (long)n * RecordSize(f.recordType);

		/// <summary>
		/// Writes each record at the current position, over the one there or after the last.
		/// </summary>
		public static void Write(TypedFile f, params object[] records)
		{
			var writer = new BinaryWriter(f.stream);
			foreach (var record in records) WriteValue(writer, f.recordType, record);
			writer.Flush();
		}

		/// <summary>
		/// Reads the record at the current position into x and moves on to the next one.
		/// </summary>
		public static void Read<T>(TypedFile f, ref T x) => x = (T)ReadValue(new BinaryReader(f.stream), typeof(T));

		public static void CloseFile(TypedFile f)
		{
			f.stream.Close();
			f.stream = null;
		}

		static int RecordSize(Type t)
		{
			var buffer = new MemoryStream();
			WriteValue(new BinaryWriter(buffer), t, Activator.CreateInstance(t));
			return (int)buffer.Length;
		}

		static FieldInfo[] Fields(Type t) =>
			t.GetFields(BindingFlags.Instance | BindingFlags.Public).OrderBy(fi => fi.MetadataToken).ToArray();

		static void WriteValue(BinaryWriter w, Type t, object v)
		{
			if (t == typeof(int)) w.Write((int)v);
			else if (t == typeof(long)) w.Write((long)v);
			else if (t == typeof(string))
			{
				var s = ClipShortString((string)v ?? "", ShortStringLength);
				w.Write((short)s.Length);
				w.Write(Encoding.Unicode.GetBytes(s.PadRight(ShortStringLength)));
			}
			else foreach (var fi in Fields(t)) WriteValue(w, fi.FieldType, fi.GetValue(v));
		}

		static object ReadValue(BinaryReader r, Type t)
		{
			if (t == typeof(int)) return r.ReadInt32();
			if (t == typeof(long)) return r.ReadInt64();
			if (t == typeof(string))
			{
				int len = r.ReadInt16();
				return Encoding.Unicode.GetString(r.ReadBytes(2 * ShortStringLength), 0, 2 * len);
			}
			var record = Activator.CreateInstance(t);
			foreach (var fi in Fields(t)) fi.SetValue(record, ReadValue(r, fi.FieldType));
			return record;
		}
	}

	/// <summary>
	/// A file of fixed-size records of one type, positioned in records.
	/// </summary>
	public class TypedFile
	{
		internal readonly Type recordType;
		internal string name;
		internal FileStream stream;

		public TypedFile(Type recordType) => this.recordType = recordType;
	}

	/// <summary>
	/// A range of characters, low to high inclusive, as an element of a set.
	/// </summary>
	public class Diapason
	{
		internal char low, high;
	}

	public class TypedSet
	{
		internal object[] elements;
	}
}
