using System;
using System.Drawing;

namespace ZenleRex.Graphics
{
	// The component kinds the form file holds, with the data each record carries after the box.
	// TaxComponentCollection creates them through its factory methods; the Windows classes in
	// Windows/TaxFormComponents.cs draw them.

	public abstract class TaxFormBaseRectangle : TaxFormComponent
	{
		public override int GetId() { return 3; }
	}

	/// <summary> A text on the page; the record adds the text and its font size. </summary>
	public abstract class TaxFormBaseLabel : TaxFormComponent
	{
		protected string mLabel = "";
		protected int mFontSize = 10;

		public override int GetId() { return 4; }

		public string Label
		{
			get { return mLabel; }
			set { mLabel = value; }
		}

		public int FontSize
		{
			get { return mFontSize; }
			set { mFontSize = value; }
		}

		public PointF Location
		{
			get { return new PointF(x, y); }
		}

		public override void Write(TaxFormWriterReader outFile)
		{
			base.Write(outFile);
			outFile.Write("Label", mLabel);
			outFile.Write("FontSize", mFontSize);
		}

		public override void Read(TaxFormWriterReader inFile)
		{
			base.Read(inFile);
			mLabel = inFile.ReadString("Label");
			mFontSize = inFile.ReadInt("FontSize");
		}
	}

	/// <summary> An area painted white, under everything else. </summary>
	public abstract class TaxFormBaseClearArea : TaxFormComponent
	{
		public override int GetId() { return 5; }
	}

	public abstract class TaxFormBaseCheckBox : TaxFormWinFormComponent
	{
		public override int GetId() { return 6; }
	}

	/// <summary> A picture; the record adds its file name. </summary>
	public abstract class TaxFormBaseImage : TaxFormComponent
	{
		protected string mFileName = "";

		public override int GetId() { return 7; }

		public override void Write(TaxFormWriterReader outFile)
		{
			base.Write(outFile);
			outFile.Write("FileName", mFileName);
		}

		public override void Read(TaxFormWriterReader inFile)
		{
			base.Read(inFile);
			mFileName = inFile.ReadString("FileName");
		}
	}

	/// <summary> A field showing or taking a value of the engine. </summary>
	public abstract class TaxFormBaseText : TaxFormWinFormComponent
	{
		public override int GetId() { return 8; }
	}

	/// <summary> The line a field's value sits on (its box's bottom edge). </summary>
	public abstract class TaxFormBaseInputLine : TaxFormComponent
	{
		public override int GetId() { return 9; }
	}

	public abstract class TaxFormBaseDate : TaxFormWinFormComponent
	{
		public override int GetId() { return 11; }
	}

	/// <summary> A line from the box's top-left corner to its bottom-right corner. </summary>
	public abstract class TaxFormBaseLine : TaxFormComponent
	{
		public override int GetId() { return 14; }
	}

	/// <summary> A closed outline; the record adds the number of points and each point. </summary>
	public abstract class TaxFormBasePolygon : TaxFormComponent
	{
		protected PointF[] mPoints = new PointF[0];

		public override int GetId() { return 15; }

		public override void Write(TaxFormWriterReader outFile)
		{
			base.Write(outFile);
			outFile.Write("Points", mPoints.Length);
			foreach (PointF p in mPoints)
			{
				outFile.Write("PX", (int) p.X);
				outFile.Write("PY", (int) p.Y);
			}
		}

		public override void Read(TaxFormWriterReader inFile)
		{
			base.Read(inFile);
			mPoints = new PointF[inFile.ReadInt("Points")];
			for (int i = 0; i < mPoints.Length; i++)
			{
				mPoints[i].X = inFile.ReadInt("PX");
				mPoints[i].Y = inFile.ReadInt("PY");
			}
		}
	}

	/// <summary> A field drawn as a row of boxes, one character each; the record adds the count. </summary>
	public abstract class TaxFormBaseCells : TaxFormWinFormComponent
	{
		protected int mCells = 1;

		public override int GetId() { return 16; }

		public override void Write(TaxFormWriterReader outFile)
		{
			base.Write(outFile);
			outFile.Write("Cells", mCells);
		}

		public override void Read(TaxFormWriterReader inFile)
		{
			base.Read(inFile);
			mCells = inFile.ReadInt("Cells");
		}
	}

	/// <summary> A framed caption; the record adds the caption. </summary>
	public abstract class TaxFormBaseButton : TaxFormComponent
	{
		protected string mCaption = "";

		public override int GetId() { return 17; }

		public override void Write(TaxFormWriterReader outFile)
		{
			base.Write(outFile);
			outFile.Write("Caption", mCaption);
		}

		public override void Read(TaxFormWriterReader inFile)
		{
			base.Read(inFile);
			mCaption = inFile.ReadString("Caption");
		}
	}

	/// <summary> A link to another form; the record adds the form's name. It is read and not kept. </summary>
	public abstract class TaxFormBaseLink : TaxFormComponent
	{
		protected string mLinkForm = "";

		public override int GetId() { return 20; }

		public override void Write(TaxFormWriterReader outFile)
		{
			base.Write(outFile);
			outFile.Write("LinkForm", mLinkForm);
		}

		public override void Read(TaxFormWriterReader inFile)
		{
			base.Read(inFile);
			mLinkForm = inFile.ReadString("LinkForm");
		}
	}
}
