using System;
using System.Drawing;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
	/// <summary>
	/// One page of a tax form on screen, Windows Forms build (JZQ in 001_A; the AppKit build of the
	/// same class is TaxFormPage.cs, left out). It reads its form file into a
	/// TaxComponentWinCollection, paints the components scaled to its size and hosts the fields'
	/// controls. Pages of one form are stacked 20 pixels apart.
	/// </summary>
	public class TaxFormPage : Panel
	{
		private TaxComponentWinCollection mComponents = null;
		private TaxEngineManager mEngineMgr = null;
		private int mDevWidth = 800;
		private int mDevHeight = 1100;

		public TaxFormPage(TaxEngineManager taxEngine, int row, int devidth, int devHeight, float pageIndex, string fileName,
			bool scalable)
		{
			mEngineMgr = taxEngine;
			DoubleBuffered = true;
			try
			{
				TaxComponentWinCollection coll = new TaxComponentWinCollection();
				coll.Initialize(this, fileName, taxEngine, row);
				mComponents = coll;
				Initialize(row, devidth, devHeight, pageIndex, scalable);
			}
			catch (Exception)
			{
				// The error is reported instead of thrown, so the page can exist with no components.
				taxEngine.ReportError1(TaxEngineSeverity.FATAL, MSGID.MSGAS_CANNOT_FIND_FORM_CONFIGURATION, fileName);
			}
		}

		/// <summary> Landscape forms swap the width and height given. </summary>
		private void Initialize(int row, int devidth, int devHeight, float pageIndex, bool scalable)
		{
			if (mComponents.IsLandscape)
			{
				mDevWidth = devHeight;
				mDevHeight = devidth;
			}
			else
			{
				mDevWidth = devidth;
				mDevHeight = devHeight;
			}
			Size = new Size(mDevWidth, mDevHeight);
			Location = new Point(0, (int) ((devHeight + 20) * pageIndex));
		}

		/// <summary> Appends the components of another page file to this page. </summary>
		public void AppendList(String fileName)
		{
			TaxComponentWinCollection coll = new TaxComponentWinCollection();
			coll.Initialize(this, fileName, mEngineMgr, 0);
			foreach (TaxFormComponent tfc in coll)
			{
				AddComponent(tfc);
			}
		}

		public void AddComponent(TaxFormComponent cmp)
		{
			mComponents.Add(cmp);
		}

		public bool IsLandscape
		{
			get { return mComponents != null && mComponents.IsLandscape; }
		}

		/// <summary> Re-reads every field's value from the engine and repaints. </summary>
		public void Reload()
		{
			if (mComponents != null)
			{
				mComponents.ReInitialize();
				Invalidate();
			}
		}

		public void ShiftY(STPoint pt1, STPoint pt2, float y_off)
		{
			foreach (TaxFormComponent tfc in mComponents)
			{
				if (tfc.Within(pt1, pt2))
				{
					tfc.PlusY(y_off);
				}
			}
		}

		/// <summary> Removes the components inside pt1-pt2, with their controls. </summary>
		public void DeleteWhithin(STPoint pt1, STPoint pt2)
		{
			System.Collections.ArrayList found = new System.Collections.ArrayList();
			foreach (TaxFormComponent tfc in mComponents)
			{
				if (tfc.Within(pt1, pt2))
				{
					found.Add(tfc);
				}
			}
			foreach (Object tfc in found)
			{
				TaxFormWinFormComponent winCmp = tfc as TaxFormWinFormComponent;
				if (winCmp != null && winCmp.WinForm is Control)
				{
					Controls.Remove((Control) winCmp.WinForm);
				}
				mComponents.Remove(tfc);
			}
		}

		/// <summary> Replaces the text of the label at loc (whole world units) when it reads oldVal. </summary>
		public void SubstLabel(Point loc, String oldVal, String newVal)
		{
			foreach (Object o in mComponents)
			{
				TaxFormLabel frmLabel = o as TaxFormLabel;
				if (frmLabel != null && (int) frmLabel.Location.X == loc.X && (int) frmLabel.Location.Y == loc.Y
					&& frmLabel.Label.Equals(oldVal))
				{
					frmLabel.Label = newVal;
				}
			}
		}

		/// <summary> Both axes use the vertical scale, so the form keeps its proportions. </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (mComponents == null || mComponents.WorldHeight == 0) return;
			TaxFormDrawContext context = new TaxFormDrawContext();
			context.Graphics = e.Graphics;
			context.yScale = (float) Height / mComponents.WorldHeight;
			context.xScale = context.yScale;
			context.WorldWidth = mComponents.WorldWidth;
			context.WorldHeight = mComponents.WorldHeight;
			e.Graphics.Clear(Color.White);
			mComponents.Draw(context, false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && mComponents != null)
			{
				mComponents.Dispose();
				mComponents = null;
			}
			base.Dispose(disposing);
		}
	}
}
