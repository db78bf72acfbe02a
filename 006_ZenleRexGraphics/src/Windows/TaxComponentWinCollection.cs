using System;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
	/// <summary>
	/// The Windows Forms build of the page's component list (the AppKit build of the same class is
	/// ZenleRex.Graphics.TaxComponentWinCollection.cs, left out): it creates the Windows components,
	/// puts the fields' controls on the page control and fills the page's background.
	/// </summary>
	public sealed class TaxComponentWinCollection : TaxComponentCollection
	{
		// Federal and provincial form back colours.
		public static Color fedFormBackColor = Color.FromArgb(229, 244, 243);
		public static Color provFormBackColor = Color.FromArgb(252, 234, 235);

		private Control canves;

		public TaxComponentWinCollection() : base()
		{
		}

		public TaxComponentWinCollection(bool isFed, int width, int height) : base(isFed, width, height)
		{
		}

		/// <summary> The canvas is set first: fields are placed on it while the file is read. </summary>
		public void Initialize(Control canves, string fName, TaxEngineManager taxEngine, int row)
		{
			this.canves = canves;
			base.Initialize(fName, taxEngine, row);
		}

		public void Initialize(Control canves, TaxEngineManager taxEngine, int row)
		{
			this.canves = canves;
			base.Initialize(taxEngine, row);
		}

		public override void Draw(TaxFormDrawContext ctx, bool seeThrough)
		{
			if (!isTransparent)
			{
				// The background inside the border; components paint over it.
				using (SolidBrush b = new SolidBrush(isFedForm ? fedFormBackColor : provFormBackColor))
				{
					ctx.Graphics.FillRectangle(b, ctx.ToDevice(startBorderX, startBorderY,
						ctx.WorldWidth - 2f * startBorderX, ctx.WorldHeight - 2f * startBorderY));
				}
			}
			base.Draw(ctx, seeThrough);
		}

		/// <summary>
		/// Puts the field's control on the page. When the user leaves a field, every field of the
		/// page re-reads the engine, so the values it recalculated show at once.
		/// </summary>
		protected override void AddPmtvToParent(TaxFormWinFormComponent prmtv, int nextIndex)
		{
			Control c = prmtv.WinForm as Control;
			if (canves != null && c != null)
			{
				c.TabIndex = nextIndex;
				canves.Controls.Add(c);
				c.Validated -= OnFieldValidated;
				c.Validated += OnFieldValidated;
			}
		}

		private void OnFieldValidated(object sender, EventArgs e)
		{
			ReInitialize();
			canves.Invalidate();
		}

		protected override void RemovePmtvFromParent(TaxFormWinFormComponent prmtv)
		{
			Control c = prmtv.WinForm as Control;
			if (canves != null && c != null)
			{
				canves.Controls.Remove(c);
			}
		}

		protected override void SetPmtvParentColor(TaxFormWinFormComponent prmtv, string isfed)
		{
			Control c = prmtv.WinForm as Control;
			if (c != null)
			{
				c.BackColor = isfed.Equals("F") ? fedFormBackColor : provFormBackColor;
			}
		}

		protected override TaxFormBaseRectangle NewTaxFormRectangle() { return new TaxFormRectangle(); }
		protected override TaxFormBaseLabel NewTaxFormLabel() { return new TaxFormLabel(); }
		protected override TaxFormBaseClearArea NewTaxFormClearArea() { return new TaxFormClearArea(); }
		protected override TaxFormBaseCheckBox NewTaxFormCheckBox() { return new TaxFormCheckBox(); }
		protected override TaxFormBaseImage NewTaxFormImage() { return new TaxFormImage(); }
		protected override TaxFormBaseText NewTaxFormText() { return new TaxFormText(); }
		protected override TaxFormBaseInputLine NewTaxFormInputLine() { return new TaxFormInputLine(); }
		protected override TaxFormBaseDate NewTaxFormDate() { return new TaxFormDate(); }
		protected override TaxFormBaseLine NewTaxFormLine() { return new TaxFormLine(); }
		protected override TaxFormBasePolygon NewTaxFormPolygon() { return new TaxFormPolygon(); }
		protected override TaxFormBaseCells NewTaxFormCells() { return new TaxFormCells(); }
		protected override TaxFormBaseButton NewTaxFormButton() { return new TaxFormButton(); }
		protected override TaxFormBaseLink NewTaxFormLink() { return new TaxFormLink(); }
	}
}
