/*
 * An AppKit view that shows one page of a tax form. It holds a collection of form components,
 * loaded from a layout file or passed in for slips, and draws it at a zoom set by a global scale
 * percentage. Each constructor loads the components and then calls Initialize, which swaps the
 * dimensions for landscape, sizes and positions the frame, and applies ResetScale. DrawRect paints
 * a shadowed white sheet on screen and draws the components on it; for printing, DrawRect, Print
 * and PrePrint build a draw context whose scale comes from the page height. The static flags are
 * shared by every page, and SetAutoRefresh hooks application events that re-initialize the
 * components.
 */
using AppKit;
using CoreAnimation;
using CoreGraphics;
using ZenleRex.TaxEngine;
using System;
using System.Collections;
using System.ComponentModel;


namespace ZenleRex.Graphics
{

	// ------------------------------ TaxFormPage.cs -------------------------------

	/// <summary> A page of a tax form, drawn on screen or for printing. </summary>
	public class TaxFormPage : NSView {

		/// <summary> List of child components of form. </summary>
		private TaxComponentWinCollection mComponents = null;

		/// <summary> Parent components associated with this page. </summary>
		private Container components = null;

		/// <summary> X scale facter. </summary>
		private float mXScale;

		/// <summary> Y scale facter. </summary>
		private float mYScale;

		/// <summary> TaxEngineManager. </summary>
		private TaxEngineManager mEngineMgr = null;

		/// <summary> Y value where this page is displayed. </summary>
		private float mStartY;

		/// <summary> If this instance is a dummy place holder for TaxSlips. </summary>
		private bool mForTSlips = false;

		/// <summary> Default width of this page. </summary>
		private int mDevWidth = 800;

		/// <summary> Default height of this page. </summary>
		private int mDevHeight = 1100;

		/// <summary> Current page ID value. </summary>
		private int mPageID;

		/// <summary> Indicates if this page is loaded. </summary>
		private bool mLoaded = false;

		/// <summary> Scalable on UI. </summary>
		private bool mScalable = true;

		/// <summary> Zoom Factor. </summary>
		private float mZoomFactor = 1.0f;

		/// <summary> Tag. </summary>
		private Object mTag = null;

		/// <summary> Control to auto refresh. </summary>
		private bool mAutoRefresh = false;

		/// <summary> Draw context used for printing. </summary>
		public TaxFormMacDrawContext _printCtxt;

		/// <summary>
		/// Shared by all pages. The value 2 makes DrawRect re-initialize the components before
		/// every on-screen draw.
		/// </summary>
		public static int FormsRefreshOption = 1;

		/// <summary>
		/// When true, DrawRect takes the print-context path even while it is drawing to the screen.
		/// </summary>
		public static bool IsPrinting = false;

		/// <summary>
		/// Any exception from loading or from Initialize is reported as a fatal missing form
		/// configuration and is not rethrown. If loading fails, mComponents stays null and DrawRect
		/// then draws nothing.
		/// </summary>
		public TaxFormPage (TaxEngineManager taxEngine, int row, int devidth, int devHeight, float pageIndex, string fileName,
			bool scalable) {
			mEngineMgr = taxEngine;
			TaxComponentWinCollection coll = null;
			try { 
				coll = new TaxComponentWinCollection();
				coll.Initialize(this, fileName, taxEngine, row);
				mComponents = coll;
				Initialize(row, devidth, devHeight, pageIndex, scalable);
			} catch (Exception e) {
				taxEngine.ReportError1(TaxEngineSeverity.FATAL, MSGID.MSGAS_CANNOT_FIND_FORM_CONFIGURATION, fileName);
			}
		}

		/// <summary>
		/// Used for slips. The prebuilt collection is re-initialized against this page and row, and
		/// no exception is caught here.
		/// </summary>
		public TaxFormPage(TaxEngineManager taxEngine, int row, int devidth, int devHeight, int pageIndex,
			TaxComponentWinCollection pmtvCol, bool scalable) {
			mEngineMgr = taxEngine;
			mForTSlips = true;
			mComponents = pmtvCol;
			mComponents.Initialize(this, taxEngine, row);
			Initialize(row, devidth, devHeight, pageIndex, scalable);
		}

		/// <summary> Load a TaxForm. </summary>
		public TaxFormPage (TaxEngineManager taxEngine, int row, int pageIndex, String fileName, bool scalable) {
			// The page size comes from the layout's world dimensions. After a load failure the
			// constructor returns before Initialize, so the frame is never sized.
			mEngineMgr = taxEngine;
			try {
				TaxComponentWinCollection coll = new TaxComponentWinCollection();
				coll.Initialize(this, fileName, taxEngine, row);
				mComponents = coll;
			} catch (Exception e) {
				taxEngine.ReportError1(TaxEngineSeverity.FATAL, MSGID.MSGAS_CANNOT_FIND_FORM_CONFIGURATION, fileName);
				return;
			}
			Initialize(row, mComponents.WorldWidth, mComponents.WorldHeight, pageIndex, scalable);
		}

		/// <summary> Appends other page components data to this page.. </summary>
		/// <param name="fileName">		name of other page file. </param>
		public void AppendList (String fileName) {

			// Loads the other file with row 0 and adds each of its components to this page.
			// Loading errors are not caught here.
			TaxComponentWinCollection coll = new TaxComponentWinCollection();
			coll.Initialize(this, fileName, mEngineMgr, 0);
			for (System.Collections.IEnumerator e = coll.GetEnumerator(); e.MoveNext();) {
				TaxFormComponent tfc = (TaxFormComponent) e.Current;
				AddComponent(tfc);
			}
		}

		/// <summary> If its for Tax Slips. </summary>
		public bool ForTslips {
			get {
				return this.mForTSlips;
			}
		}

		/// <summary> Clear this form. </summary>
		public void Clear () {
		}

		/// <summary>
		/// ScaleFactor is read as a percentage. For example, 150 with an 800x1100 page gives a zoom
		/// of 1.5 and a 1200x1650 frame. The frame is resized only when the zoom differs from the
		/// current one by more than 0.001, so repeated calls do nothing. Because the size is
		/// computed from the device size and not the current frame, zooms do not compound.
		/// </summary>
		public void ResetScale () {
			float tmpWidth = mDevWidth;
			float tmpHeight = mDevHeight;
			float newval = TaxFormComponent.ScaleFactor / 100f;
			if (mScalable) {
				if (!(mZoomFactor > newval - 0.001 && mZoomFactor < newval + 0.001)) {
					tmpWidth *= newval;
					tmpHeight *= newval;
					mZoomFactor = newval;
					SetFrameSize(new CGSize((int) tmpWidth, (int) tmpHeight));
				}
			}
		}

		/// <summary> Draw scanned background for TaxForms. </summary>
		public override void DrawRect(CGRect dirtyRect) {

			// A page whose load failed has no components to draw.
			if (mComponents == null) return;

			// Exceptions raised during drawing are swallowed, so a failing component leaves the
			// page partly drawn with no report.
			try {

				// Data is reloaded only for screen drawing and never during printing.
				if (FormsRefreshOption == 2) {
					if (NSGraphicsContext.CurrentContext.IsDrawingToScreen) {
						mComponents.ReInitialize();
					}
				}

				// This branch only fills the public _printCtxt; it draws no components itself.
				if (IsPrinting || !NSGraphicsContext.CurrentContext.IsDrawingToScreen) {
					_printCtxt = new TaxFormMacDrawContext ();
					_printCtxt.IsPrinting = true;
					_printCtxt.context = NSGraphicsContext.CurrentContext.GraphicsPort;
					_printCtxt.context.TextMatrix = CGAffineTransform.MakeIdentity ();
					_printCtxt.DeviceWidth = mDevWidth * mZoomFactor;
					_printCtxt.DeviceHeight = mDevHeight * mZoomFactor;
					_printCtxt.xScale = _printCtxt.DeviceWidth / mComponents.WorldWidth;
					_printCtxt.yScale = _printCtxt.DeviceHeight / mComponents.WorldHeight;
					// Both axes use the height ratio, which keeps the aspect ratio. For example,
					// an 1100-high device at zoom 1 and a world height of 2200 gives a scale of
					// 0.5 for both x and y.
					_printCtxt.xScale = _printCtxt.yScale;
					_printCtxt.drawLg = TaxFormLanguage.ENGLISH;
					_printCtxt.WorldWidth = mComponents.WorldWidth;
					_printCtxt.WorldHeight = mComponents.WorldHeight;
				} else {
					TaxFormMacDrawContext context = new TaxFormMacDrawContext ();
					context.IsPrinting = false;
					context.context = NSGraphicsContext.CurrentContext.GraphicsPort;
					context.context.TextMatrix = CGAffineTransform.MakeIdentity ();

					// The sheet is inset 10 units on every side, which leaves room for the shadow
					// inside the view.
					CGRect newTmpRect = new CGRect (Bounds.X+10, Bounds.Y + 10, Bounds.Width - 20, Bounds.Height - 20);

					// The state is saved so that the shadow set below ends at the restore and does
					// not affect the border or the components.
					NSGraphicsContext.GlobalSaveGraphicsState ();
					NSColor.White.Set ();
					context.context.FillRect (Bounds);


					NSShadow shadow = new NSShadow{
						ShadowOffset = new CGSize (5, -5),
						ShadowColor = NSColor.DarkGray,
					};

					shadow.ShadowBlurRadius = 5;
					shadow.Set ();
					context.context.FillRect (newTmpRect);

					NSGraphicsContext.GlobalRestoreGraphicsState ();

					// The border is stroked after the restore, so it has no shadow.
					context.context.BeginPath();
					context.context.AddRect (newTmpRect);
					context.context.SetLineWidth (1.0f);
					context.context.SetStrokeColor (TaxComponentWinCollection.GRAY_cl);
					context.context.StrokePath ();

					shadow.Dispose ();

					context.DeviceWidth = mDevWidth * mZoomFactor;
					context.DeviceHeight = mDevHeight * mZoomFactor;
					context.drawLg = TaxFormLanguage.ENGLISH;
					context.xScale = context.DeviceWidth / mComponents.WorldWidth;
					context.yScale = context.DeviceHeight / mComponents.WorldHeight;
					context.xScale = context.yScale;
					context.WorldWidth = mComponents.WorldWidth;
					context.WorldHeight = mComponents.WorldHeight;
					if (mComponents != null) {
						mComponents.Draw(context, false);
					}
				}
			} catch (Exception e) {
			}
		}

		/// <summary>
		/// Does nothing when the current context draws to the screen. Otherwise it builds the same
		/// context as DrawRect's print path and passes it to the collection with zero offsets.
		/// mComponents must not be null.
		/// </summary>
		public void Print () {

			if (NSGraphicsContext.CurrentContext.IsDrawingToScreen) {
				return;
			}
			_printCtxt = new TaxFormMacDrawContext ();
			_printCtxt.IsPrinting = true;
			_printCtxt.context = NSGraphicsContext.CurrentContext.GraphicsPort;
			_printCtxt.context.TextMatrix = CGAffineTransform.MakeIdentity ();
			_printCtxt.DeviceWidth = mDevWidth * mZoomFactor;
			_printCtxt.DeviceHeight = mDevHeight * mZoomFactor;
			_printCtxt.xScale = _printCtxt.DeviceWidth / mComponents.WorldWidth;
			_printCtxt.yScale = _printCtxt.DeviceHeight / mComponents.WorldHeight;
			_printCtxt.xScale = _printCtxt.yScale;
			_printCtxt.drawLg = TaxFormLanguage.ENGLISH;
			_printCtxt.WorldWidth = mComponents.WorldWidth;
			_printCtxt.WorldHeight = mComponents.WorldHeight;
			mComponents.Print (_printCtxt, 0, 0);
		}

		/// <summary>
		/// Same setup as Print, but it calls the collection's PrePrint and returns the context. It
		/// returns null when drawing to the screen, so callers must check for that.
		/// </summary>
		public TaxFormMacDrawContext PrePrint () {

			if (NSGraphicsContext.CurrentContext.IsDrawingToScreen) {
				return null;
			}
			_printCtxt = new TaxFormMacDrawContext ();
			_printCtxt.IsPrinting = true;
			_printCtxt.context = NSGraphicsContext.CurrentContext.GraphicsPort;
			_printCtxt.context.TextMatrix = CGAffineTransform.MakeIdentity ();
			_printCtxt.DeviceWidth = mDevWidth * mZoomFactor;
			_printCtxt.DeviceHeight = mDevHeight * mZoomFactor;
			_printCtxt.xScale = _printCtxt.DeviceWidth / mComponents.WorldWidth;
			_printCtxt.yScale = _printCtxt.DeviceHeight / mComponents.WorldHeight;
			_printCtxt.xScale = _printCtxt.yScale;
			_printCtxt.drawLg = TaxFormLanguage.ENGLISH;
			_printCtxt.WorldWidth = mComponents.WorldWidth;
			_printCtxt.WorldHeight = mComponents.WorldHeight;
			mComponents.PrePrint (_printCtxt);
			return _printCtxt;
		}
		public bool IsLoaded {
			set {
				mLoaded = value;
			}
		}

		/// <summary>
		/// Landscape layouts swap width and height. The origin stacks pages vertically with a
		/// 20-unit gap, using the unswapped devHeight; for example, devHeight 1100 and pageIndex 2
		/// give y = 2240. ResetScale runs last so the zoom applies to the base frame just set.
		/// </summary>
		public void Initialize (int row, int devidth, int devHeight, float pageIndex, bool scalable) {
			if (mComponents.IsLandscape) {
				mDevWidth = devHeight;
				mDevHeight = devidth;
			} else {
				mDevWidth = devidth;
				mDevHeight = devHeight;
			}
			mStartY = pageIndex;
			mPageID = -1;
			SetFrameSize(new CGSize(mDevWidth, mDevHeight));
			SetFrameOrigin(new CGPoint(0, (devHeight+20) * pageIndex));
			mXScale = (float) mDevWidth / mComponents.WorldWidth;
			mYScale = (float) mDevHeight  / mComponents.WorldHeight;
			mScalable = scalable;
			WantsLayer = false;
			ResetScale();
		}

		public int PageID {
			set {
				mPageID = value;
			}
		}

		public CGPoint Location {
			set {
				SetFrameOrigin(value);
			}
		}


		public CGSize Size {
			set {
				SetFrameSize(value);
			}
		}
		/// <summary>
		/// While the UI is suspended, the page is only marked loaded. Otherwise the data is
		/// reloaded, but only when the current engine manager is open.
		/// </summary>
		public void Reload () {
			if (TaxApplication.SuspendUI) {
				mLoaded = true;
				return;
			}
			if (this.mComponents != null) {
				if (TaxApplication.CurrentEngineManager.IsOpen) {
					this.mComponents.ReInitialize();
				}
			}
		}

		public Object Tag {
			get {return mTag;}
			set {mTag = value;}
		}

		public bool IsLandscape {
			get {
				if (mComponents == null)
					return false;

				return mComponents.IsLandscape;
			}
		}

		/// <summary>
		/// Moves each component that lies within the rectangle between pt1 and pt2 vertically by
		/// y_off.
		/// </summary>
		public void ShiftY (STPoint pt1, STPoint pt2, float y_off) {

			for (System.Collections.IEnumerator e = mComponents.GetEnumerator(); e.MoveNext();) {
				TaxFormComponent tfc = (TaxFormComponent) e.Current;
				if (tfc.Within(pt1, pt2)) {
					tfc.PlusY(y_off);
				}
			}
		}

		/// <summary>
		/// Matching components are gathered first and removed afterwards, so the collection is not
		/// changed while it is being enumerated. The native view of each component is detached from
		/// its superview before the component is removed.
		/// </summary>
		public void DeleteWhithin(STPoint pt1, STPoint pt2) {
			TaxComponentCollection cmpCol = new TaxComponentWinCollection();
			for (System.Collections.IEnumerator e = mComponents.GetEnumerator(); e.MoveNext();) {
				TaxFormComponent tfc = (TaxFormComponent) e.Current;
				if (tfc.Within(pt1, pt2)) {
					cmpCol.Add(tfc);
				}
			}

			// Delete from component
			for (System.Collections.IEnumerator e = cmpCol.GetEnumerator(); e.MoveNext();) {
				Object tfc = e.Current;
				if (tfc is TaxFormWinFormComponent) {
					TaxFormWinFormComponent winCmp = tfc as TaxFormWinFormComponent;
					if (winCmp.WinForm != null) {
						(winCmp.WinForm as NSView).RemoveFromSuperview();
					}
				}
				mComponents.Remove(tfc);
			}
		}

		public void AddComponent(TaxFormComponent cmp) {
			int i = mComponents.Add(cmp);
		}

		/// <summary>
		/// A label matches when its location, truncated to whole numbers, equals loc and its text
		/// equals oldVal; for example, (120.7, 45.2) matches (120, 45). Every matching label is
		/// updated.
		/// </summary>
		public void SubstLabel(CGPoint loc, String oldVal, String newVal) {
			for (System.Collections.IEnumerator e = mComponents.GetEnumerator(); e.MoveNext();) {
				if (e.Current is TaxFormLabel) {
					TaxFormLabel frmLabel = e.Current as TaxFormLabel;
					if ((int) frmLabel.Location.X == loc.X &&
						(int) frmLabel.Location.Y == loc.Y) {
						if (frmLabel.Label.Equals(oldVal)) {
							frmLabel.Label = newVal;
						}
					}
				}
			} 
		}

		/// <summary>
		/// The border size is truncated to whole units.
		/// </summary>
		public CGSize GraphicsBound {
			get {
				return new CGSize((int) mComponents.BorderWidth, (int) mComponents.BorderHeight);
			}
		}

		/// <summary>
		/// C# events keep duplicate handlers, so calling this more than once makes each event run
		/// these handlers more than once.
		/// </summary>
		public void SetAutoRefresh () {

			TaxApplication.ProcessEndProcessing += OnProcessEndProcessing;
			TaxApplication.RefreshLinkedReturnsToStart += OnRefreshLinkedReturnsToStart;
			TaxApplication.RefreshLinkedReturnsEnd += OnRefreshLinkedReturnsEnd;
			mAutoRefresh = true;
		}

		/// <summary>
		/// Reloads page data after processing ends, unless the UI is suspended.
		/// </summary>
		private void OnProcessEndProcessing (Object A) {
			if (mComponents != null) {
				if (!TaxApplication.SuspendUI) {
					mComponents.ReInitialize();
				}
			}
		}

		/// <summary>
		/// The handler detached at the start of a linked-returns refresh is attached again here,
		/// after a single reload. Processing-end events raised during the refresh therefore do not
		/// reload the page.
		/// </summary>
		private void OnRefreshLinkedReturnsEnd (Object A) {
			if (mComponents != null) {
				mComponents.ReInitialize();
			}
			TaxApplication.ProcessEndProcessing += OnProcessEndProcessing;
		}

		private void OnRefreshLinkedReturnsToStart (Object A) {
			TaxApplication.ProcessEndProcessing -= OnProcessEndProcessing;
		}

		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose(bool disposing) {
			// mComponents is set to null so that a later DrawRect returns early and does not touch
			// disposed components.
			if (disposing) {
				if (mComponents != null) {
					mComponents.Dispose();
				}
				mComponents = null;

				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
	}

}
