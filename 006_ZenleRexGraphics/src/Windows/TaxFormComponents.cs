using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
	// The Windows Forms build of the page components: drawn with System.Drawing, fields edited in
	// Windows Forms controls that TaxComponentWinCollection places on the page.

	internal static class FormFont
	{
		/// <summary> A font whose size is given in world units. </summary>
		public static Font Make(TaxFormDrawContext ctx, float size)
		{
			return new Font(FontFamily.GenericSansSerif, Math.Max(1f, size * ctx.yScale), GraphicsUnit.Pixel);
		}
	}

	public class TaxFormRectangle : TaxFormBaseRectangle
	{
		public override void Draw(TaxFormDrawContext ctx)
		{
			RectangleF r = ctx.ToDevice(x, y, width, height);
			ctx.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
		}
	}

	public class TaxFormLabel : TaxFormBaseLabel
	{
		public TaxFormLabel Clone()
		{
			return (TaxFormLabel) MemberwiseClone();
		}

		public override void Draw(TaxFormDrawContext ctx)
		{
			using (Font f = FormFont.Make(ctx, mFontSize))
			{
				ctx.Graphics.DrawString(mLabel, f, Brushes.Black, x * ctx.xScale, y * ctx.yScale);
			}
		}
	}

	/// <summary> A label with a line under its box. </summary>
	public class TaxFormLabelLine : TaxFormBaseLabel
	{
		public override int GetId() { return 18; }

		public TaxFormLabelLine Clone()
		{
			return (TaxFormLabelLine) MemberwiseClone();
		}

		public override void Draw(TaxFormDrawContext ctx)
		{
			RectangleF r = ctx.ToDevice(x, y, width, height);
			using (Font f = FormFont.Make(ctx, mFontSize))
			{
				ctx.Graphics.DrawString(mLabel, f, Brushes.Black, r.X, r.Y);
			}
			ctx.Graphics.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
		}
	}

	/// <summary> A label written upwards, turned a quarter to the left about its box's bottom-left corner. </summary>
	public class TaxFormRotatedLabel : TaxFormBaseLabel
	{
		public override int GetId() { return 13; }

		public override void Draw(TaxFormDrawContext ctx)
		{
			RectangleF r = ctx.ToDevice(x, y, width, height);
			System.Drawing.Drawing2D.GraphicsState state = ctx.Graphics.Save();
			ctx.Graphics.TranslateTransform(r.Left, r.Bottom);
			ctx.Graphics.RotateTransform(-90f);
			using (Font f = FormFont.Make(ctx, mFontSize))
			{
				ctx.Graphics.DrawString(mLabel, f, Brushes.Black, 0, 0);
			}
			ctx.Graphics.Restore(state);
		}
	}

	public class TaxFormClearArea : TaxFormBaseClearArea
	{
		public override void Draw(TaxFormDrawContext ctx)
		{
			ctx.Graphics.FillRectangle(Brushes.White, ctx.ToDevice(x, y, width, height));
		}
	}

	public class TaxFormInputLine : TaxFormBaseInputLine
	{
		public override void Draw(TaxFormDrawContext ctx)
		{
			RectangleF r = ctx.ToDevice(x, y, width, height);
			ctx.Graphics.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
		}
	}

	public class TaxFormLine : TaxFormBaseLine
	{
		public override void Draw(TaxFormDrawContext ctx)
		{
			RectangleF r = ctx.ToDevice(x, y, width, height);
			ctx.Graphics.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Bottom);
		}
	}

	public class TaxFormPolygon : TaxFormBasePolygon
	{
		public override void Draw(TaxFormDrawContext ctx)
		{
			if (mPoints.Length < 2) return;
			PointF[] pts = new PointF[mPoints.Length];
			for (int i = 0; i < pts.Length; i++)
			{
				pts[i] = new PointF(mPoints[i].X * ctx.xScale, mPoints[i].Y * ctx.yScale);
			}
			ctx.Graphics.DrawPolygon(Pens.Black, pts);
		}
	}

	/// <summary> Draws its picture file (relative names are under the program's folder); a missing file draws nothing. </summary>
	public class TaxFormImage : TaxFormBaseImage
	{
		private Image mImage;

		public override void Draw(TaxFormDrawContext ctx)
		{
			if (mImage == null)
			{
				string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, mFileName);
				if (mFileName.Length == 0 || !File.Exists(file)) return;
				mImage = Image.FromFile(file);
			}
			ctx.Graphics.DrawImage(mImage, ctx.ToDevice(x, y, width, height));
		}
	}

	public class TaxFormButton : TaxFormBaseButton
	{
		public override void Draw(TaxFormDrawContext ctx)
		{
			RectangleF r = ctx.ToDevice(x, y, width, height);
			ctx.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
			using (Font f = FormFont.Make(ctx, 10))
			using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			{
				ctx.Graphics.DrawString(mCaption, f, Brushes.Black, r, sf);
			}
		}
	}

	public class TaxFormLink : TaxFormBaseLink
	{
	}

	/// <summary>
	/// The text box of a field: placed over the field's box on screen, its text drawn when printing.
	/// A changed text is given to the field when the box loses focus (Validated).
	/// </summary>
	internal class FieldBox
	{
		public readonly TextBox Control = new TextBox();
		private string mShown = "";
		private float mFontScale;

		public FieldBox(TaxFormWinFormComponent field)
		{
			Control.BorderStyle = BorderStyle.None;
			Control.Validated += delegate
			{
				if (Control.Text != mShown) field.SetValue(Control.Text);
			};
		}

		public void Show(string text)
		{
			mShown = text;
			Control.Text = text;
		}

		public void Draw(TaxFormDrawContext ctx, RectangleF box, bool editable)
		{
			RectangleF r = ctx.ToDevice(box.X, box.Y, box.Width, box.Height);
			if (ctx.IsPrinting)
			{
				using (Font f = FormFont.Make(ctx, box.Height * 0.7f))
				{
					ctx.Graphics.DrawString(Control.Text, f, Brushes.Black, r);
				}
				return;
			}
			if (mFontScale != ctx.yScale)
			{
				mFontScale = ctx.yScale;
				Control.Font = FormFont.Make(ctx, box.Height * 0.7f);
			}
			Control.Bounds = Rectangle.Round(r);
			Control.ReadOnly = !editable;
		}
	}

	/// <summary> A field of the engine shown and typed in a text box. </summary>
	public class TaxFormText : TaxFormBaseText
	{
		internal readonly FieldBox mBox;

		public TaxFormText()
		{
			mBox = new FieldBox(this);
		}

		public override Object WinForm { get { return mBox.Control; } }

		public override void SetValue(Object val)
		{
			mBox.Show(val is double ? DblToString((double) val) : Convert.ToString(val));
			base.SetValue(val);
		}

		public override void Draw(TaxFormDrawContext ctx)
		{
			mBox.Draw(ctx, Box, IsInput);
		}

		public override void Dispose()
		{
			mBox.Control.Dispose();
		}
	}

	public class TaxFormSIN : TaxFormText
	{
		public override int GetId() { return 12; }
	}

	public class TaxFormTPFText : TaxFormText
	{
		public override int GetId() { return 19; }
	}

	public class TaxFormDate : TaxFormBaseDate
	{
		internal readonly FieldBox mBox;

		public TaxFormDate()
		{
			mBox = new FieldBox(this);
		}

		public override Object WinForm { get { return mBox.Control; } }

		public override void SetValue(Object val)
		{
			mBox.Show(Convert.ToString(val));
			base.SetValue(val);
		}

		public override void Draw(TaxFormDrawContext ctx)
		{
			mBox.Draw(ctx, Box, IsInput);
		}

		public override void Dispose()
		{
			mBox.Control.Dispose();
		}
	}

	/// <summary> A text box field with the dividers of its cells drawn over the box. </summary>
	public class TaxFormCells : TaxFormBaseCells
	{
		internal readonly FieldBox mBox;

		public TaxFormCells()
		{
			mBox = new FieldBox(this);
		}

		public override Object WinForm { get { return mBox.Control; } }

		public override void SetValue(Object val)
		{
			mBox.Show(Convert.ToString(val));
			base.SetValue(val);
		}

		public override void Draw(TaxFormDrawContext ctx)
		{
			mBox.Draw(ctx, Box, IsInput);
			RectangleF r = ctx.ToDevice(x, y, width, height);
			ctx.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
			for (int i = 1; i < mCells; i++)
			{
				float cx = r.X + r.Width * i / mCells;
				ctx.Graphics.DrawLine(Pens.Black, cx, r.Top, cx, r.Bottom);
			}
		}

		public override void Dispose()
		{
			mBox.Control.Dispose();
		}
	}

	/// <summary> A check box field; the engine holds "True" or "False". </summary>
	public class TaxFormCheckBox : TaxFormBaseCheckBox
	{
		private readonly CheckBox mCheck = new CheckBox();
		private bool mShowing;

		public TaxFormCheckBox()
		{
			mCheck.CheckedChanged += delegate
			{
				if (!mShowing) SetValue(mCheck.Checked ? "True" : "False");
			};
		}

		public override Object WinForm { get { return mCheck; } }

		public override void SetValue(Object val)
		{
			mShowing = true;
			mCheck.Checked = TaxFormProcessor.IsCheckedValue(val);
			mShowing = false;
			base.SetValue(val);
		}

		public override void Draw(TaxFormDrawContext ctx)
		{
			RectangleF r = ctx.ToDevice(x, y, width, height);
			if (ctx.IsPrinting)
			{
				ctx.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
				if (mCheck.Checked)
				{
					ctx.Graphics.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Bottom);
					ctx.Graphics.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Top);
				}
				return;
			}
			mCheck.Bounds = Rectangle.Round(r);
			mCheck.Enabled = IsInput;
		}

		public override void Dispose()
		{
			mCheck.Dispose();
		}
	}

	/// <summary> A check box that is left off printouts. </summary>
	public class TaxFormCheckBoxNoPrint : TaxFormCheckBox
	{
		public override int GetId() { return 10; }

		public override void Draw(TaxFormDrawContext ctx)
		{
			if (!ctx.IsPrinting) base.Draw(ctx);
		}
	}

	/// <summary>
	/// A table of components printed together: its record holds the number of components, whose
	/// records follow it. They are kept in the page too (marked HasParent) and written by the table.
	/// </summary>
	public class TaxFormCRAPrintElm : TaxFormComponent
	{
		public readonly ArrayList CompList = new ArrayList();

		public override int GetId() { return 21; }

		public void Read(TaxEngineManager taxEngine, int row, TaxFormBinaryWriterReader reader, string formType, TaxComponentCollection col, ref int pmtvIndex)
		{
			base.Read(reader);
			int count = reader.ReadInt("Components");
			int unused = 0;
			for (int i = 0; i < count; i++)
			{
				TaxFormComponent cmp = col.ReadAnItem(taxEngine, row, reader, formType, ref pmtvIndex, ref unused);
				if (cmp != null)
				{
					cmp.HasParent = true;
					CompList.Add(cmp);
				}
			}
		}

		public override void Write(TaxFormWriterReader outFile)
		{
			base.Write(outFile);
			outFile.Write("Components", CompList.Count);
			foreach (TaxFormComponent cmp in CompList)
			{
				outFile.NewForm(cmp.GetId());
				cmp.Write(outFile);
				outFile.EndForm();
			}
		}
	}
}
