using System;
using System.IO;

namespace ZenleRex.Graphics
{
	/// <summary>
	/// Writes and reads a form file: a header (StartHeader, tagged values, EndHeader) and one record
	/// per component (NewForm with the class code, the component's values, EndForm). The tags name
	/// each value; a format may store or drop them.
	/// </summary>
	public abstract class TaxFormWriterReader
	{
		public abstract void StartHeader();
		public abstract void EndHeader();
		public abstract void NewForm(int classId);
		public abstract void EndForm();
		public abstract void Write(string tag, string value);
		public abstract void Write(string tag, int value);
		public abstract string ReadString(string tag);
		public abstract int ReadInt(string tag);
		public abstract byte ReadByte(string tag);
	}

	/// <summary>
	/// The binary form file: values in order without tags (strings length-prefixed, ints as 4
	/// bytes little-endian), each record starting with its class code as one byte.
	/// </summary>
	public class TaxFormBinaryWriterReader : TaxFormWriterReader
	{
		private BinaryWriter writer;
		private BinaryReader reader;

		public TaxFormBinaryWriterReader(BinaryWriter writer)
		{
			this.writer = writer;
		}

		public TaxFormBinaryWriterReader(BinaryReader reader)
		{
			this.reader = reader;
		}

		public override void StartHeader() { }
		public override void EndHeader() { }
		public override void EndForm() { }

		public override void NewForm(int classId)
		{
			writer.Write((byte) classId);
		}

		public override void Write(string tag, string value)
		{
			writer.Write(value ?? "");
		}

		public override void Write(string tag, int value)
		{
			writer.Write(value);
		}

		public override string ReadString(string tag)
		{
			return reader.ReadString();
		}

		public override int ReadInt(string tag)
		{
			return reader.ReadInt32();
		}

		public override byte ReadByte(string tag)
		{
			return reader.ReadByte();
		}

		public void Flush()
		{
			writer.Flush();
		}

		public void Close()
		{
			if (writer != null) writer.Close();
			if (reader != null) reader.Close();
		}
	}
}
