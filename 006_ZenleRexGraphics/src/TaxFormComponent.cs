using System;
using System.Drawing;

namespace ZenleRex.Graphics
{
	/// <summary> A point on a form page, in world units (BZQ in 001_A). </summary>
	public struct STPoint
	{
		public float X;
		public float Y;

		public STPoint(double x, double y)
		{
			X = (float) x;
			Y = (float) y;
		}
	}

	/// <summary> How a bound field may be used (codes 1-8 in the form file, see TaxFormWinFormComponent.Read). </summary>
	public enum FieldType { DontCare, InputOnly, OutputOnly, NotSupported, Computed, Linked, InputSptLinked, LinkedOnly }

	/// <summary>
	/// What a component draws on: a Windows Graphics (screen, printer or bitmap) and the scale from
	/// world units of the form file to device pixels.
	/// </summary>
	public class TaxFormDrawContext
	{
		public System.Drawing.Graphics Graphics;
		public float xScale = 1f;
		public float yScale = 1f;
		public int WorldWidth;
		public int WorldHeight;
		public bool IsPrinting;

		public RectangleF ToDevice(float x, float y, float width, float height)
		{
			return new RectangleF(x * xScale, y * yScale, width * xScale, height * yScale);
		}
	}

	/// <summary>
	/// One element of a form page read from the form file: its class code (GetId, the record's
	/// ClassName byte) and its box in world units. Subclasses add their own data after the box.
	/// </summary>
	public abstract class TaxFormComponent
	{
		protected float x, y, width, height;

		/// <summary> Class code written before the record (3 Rectangle ... 21 CRAPrintElm, see TaxComponentCollection.ReadAnItem). </summary>
		public abstract int GetId();

		/// <summary> Set for the components of a table (TaxFormCRAPrintElm); the table writes them. </summary>
		public bool HasParent { get; set; }

		/// <summary> False for a component that is read but not kept in the page. </summary>
		public virtual bool AddIt { get { return true; } }

		public RectangleF Box
		{
			get { return new RectangleF(x, y, width, height); }
			set { x = value.X; y = value.Y; width = value.Width; height = value.Height; }
		}

		public virtual void Draw(TaxFormDrawContext ctx)
		{
		}

		/// <summary> Draws the component moved by the device offset given. </summary>
		public virtual void Print(TaxFormDrawContext ctx, int x_off, int y_off)
		{
			System.Drawing.Drawing2D.GraphicsState state = ctx.Graphics.Save();
			ctx.Graphics.TranslateTransform(x_off, y_off);
			Draw(ctx);
			ctx.Graphics.Restore(state);
		}

		public virtual void PrintToPdf(TaxFormDrawContext ctx, int x_off, int y_off)
		{
			Print(ctx, x_off, y_off);
		}

		public virtual void Write(TaxFormWriterReader outFile)
		{
			outFile.Write("X", (int) x);
			outFile.Write("Y", (int) y);
			outFile.Write("Width", (int) width);
			outFile.Write("Height", (int) height);
		}

		public virtual void Read(TaxFormWriterReader inFile)
		{
			x = inFile.ReadInt("X");
			y = inFile.ReadInt("Y");
			width = inFile.ReadInt("Width");
			height = inFile.ReadInt("Height");
		}

		/// <summary> True when the component lies wholly inside the rectangle pt1-pt2. </summary>
		public bool Within(STPoint pt1, STPoint pt2)
		{
			return x >= pt1.X && y >= pt1.Y && x + width <= pt2.X && y + height <= pt2.Y;
		}

		public void PlusY(float y_off)
		{
			y += y_off;
		}
	}
}
