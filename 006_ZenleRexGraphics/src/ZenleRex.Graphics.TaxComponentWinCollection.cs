/*
 * Provides the macOS form collection: it supplies the concrete component types that the base
 * class's file reader builds, and it keeps the views of interactive components inside an AppKit
 * canvas. Before the base class's layered drawing passes, it fills the form background inside the
 * border. Before printing, it detaches those views. The static color helpers convert NSColor to
 * CGColor and, depending on the OS version string, reuse converted colors from a shared list. The
 * canvas must be set before the base reader runs, or no views get attached.
 */
using System;
using ObjCRuntime;
using CoreGraphics;
using AppKit;
using Foundation;
using System.Collections.Generic;

namespace ZenleRex.Graphics
{ 
/// <summary>
/// Pairs an NSColor's components, as floats, with the CGColor made from them, so GetCGcolor2 can
/// return an existing color instead of creating a new one.
/// </summary>
public class GCColorItem
{
    private float[] _components;

    public CGColor color;

    public GCColorItem(float[] cmpts, CGColor cl)
    {
        _components = cmpts;
        color = cl;
    }
	
    private bool inv_CompIsEquals(float cmpt1, float cmpt2)
    {
        // Values count as equal within 0.0001 either way: 0.50005 matches 0.5, but 0.5002 does
        // not.
        return ((cmpt1 < cmpt2 + 0.0001) && (cmpt1 > cmpt2 - 0.0001));
    }


    public bool IsEqual(float[] cmpts)
    {
        // A different component count never matches, so a two-component gray is never confused
        // with a four-component RGBA entry.
        if (_components.Length != cmpts.Length)
            return false;

        for (int i = 0; i < _components.Length; i++)
        {
            if (!inv_CompIsEquals(_components[i], cmpts[i]))
            {
                // Not equal
                return false;
            }
        }

        // Equal
        return true;
    }
}

public sealed class TaxComponentWinCollection : TaxComponentCollection
	{

        /// <summary>
        /// Process-wide cache, created on first use by GetCGcolor2; it only grows and is searched
        /// linearly.
        /// </summary>
        public static List<GCColorItem> GCColorMap;

        public TaxComponentWinCollection():base()
		{
		}

		public TaxComponentWinCollection(bool isFed, int width, int height):base(isFed, width, height)
		{
		}

		AppKit.NSView canves;
        public static CGColor BLACK_cl = new CGColor(CoreGraphics.CGColorSpace.CreateDeviceRGB(), new nfloat[] { 0, 0, 0, 1 });
        public static CGColor WHITE_cl = new CGColor(CoreGraphics.CGColorSpace.CreateDeviceRGB(), new nfloat[] { 1, 1, 1, 1 });
		public static CGColor GRAY_cl = new CGColor(CoreGraphics.CGColorSpace.CreateDeviceRGB(), new nfloat[] { 165/255f, 165/255f,165/255f,1 });
		// Federal form back color
        public static CGColor fedFormBackColor = new CGColor(CoreGraphics.CGColorSpace.CreateDeviceRGB(), new nfloat[] { 229/255f, 244/255f, 243/255f, 1 });
		// Provincial form back color
        public static CGColor provFormBackColor = new CGColor(CoreGraphics.CGColorSpace.CreateDeviceRGB(), new nfloat[] { 252/255f, 234/255f, 235/255f, 1 });


        /// <summary>
        /// Returns the first cached color whose components match within tolerance; otherwise it
        /// creates a CGColor in the NSColor's own color space and caches it. Matching compares
        /// components only, not color spaces.
        /// </summary>
        public static CGColor GetCGcolor2(NSColor cls)
        {
            if (TaxComponentWinCollection.GCColorMap == null)
            {
                TaxComponentWinCollection.GCColorMap = new List<GCColorItem>();
            }
            CGColorSpace cgColorSpace = cls.ColorSpace.ColorSpace;
            nint numberOfComponents = cls.ComponentCount;
            nfloat[] components = new nfloat[(long)numberOfComponents];
            float[] cmpts = new float[(long)numberOfComponents];
            cls.GetComponents(out components);
            for (int i = 0; (nint)i < numberOfComponents; i++)
            {
                cmpts[i] = (float)components[i];
            }
            foreach (GCColorItem item in TaxComponentWinCollection.GCColorMap)
            {
                if (item.IsEqual(cmpts))
                {
                    return item.color;
                }
            }
            CGColor cl = new CGColor(cgColorSpace, components);
            TaxComponentWinCollection.GCColorMap.Add(new GCColorItem(cmpts, cl));
            return cl;
        }

        /// <summary>
        /// -1 means not yet decided, 1 means use the cache, 2 means use NSColor.CGColor directly;
        /// the choice is made once on the first call.
        /// </summary>
        static int fsvType = - 1;

        public static CGColor GetCGcolor(NSColor cls)
        {
            if (fsvType == -1)
            {
                if (NSProcessInfo.ProcessInfo.OperatingSystemVersionString.Contains("10.12"))
                {
                    fsvType = 1;
                }
                else
                {
                    fsvType = 2;
                }

            }

            if (fsvType == 1)
            {
                return GetCGcolor2(cls);
            }
            else
            {
                return cls.CGColor;
            }
        }

		/// <summary>
		/// The canvas is stored first because base.Initialize reads components through ReadAnItem,
		/// which calls AddPmtvToParent to add each component's view to this canvas.
		/// </summary>
		public void Initialize(NSView canves, string fName, TaxEngine.TaxEngineManager taxEngine, int row)
		{
			this.canves=canves;
			base.Initialize(fName, taxEngine, row);
		}

		public void Initialize(NSView canves, TaxEngine.TaxEngineManager taxEngine, int row)
		{
			this.canves=canves;
			base.Initialize(taxEngine,row);
		}

		/// <summary>
		/// The copy keeps the fed flag and size; Init then copies border and transparency settings
		/// and adds the components, cloning only labels and label lines.
		/// </summary>
		public TaxComponentCollection Clone()
		{
			TaxComponentWinCollection newCol = new TaxComponentWinCollection(this.isFedForm, this.worldWidth, this.worldHeight);
			base.Init(newCol);
			return newCol;
		}

        private CGColor inv_Convert_Indigo_Color(NSColor clr)
        {
            return GetCGcolor(clr);
        }

        public override void Draw(TaxFormDrawContext ctx, bool seeThrough)
		{
			TaxFormMacDrawContext drwCtxt = (TaxFormMacDrawContext)ctx;

			// With no graphics context, nothing is drawn, not even the base class's passes.
			if (drwCtxt.context == null)
			{
				return;
			}

			// The fill is inset by the start border on both sides. For example, startBorderX=10,
			// WorldWidth=600 and xScale=2 give x=20 and width=(600-20)*2=1160. The size comes from
			// the draw context, not from this collection's worldWidth.
			if (!isTransparent)
			{
				// Fill the form background inside the border
				CGRect rect=new CGRect((nfloat)(startBorderX*drwCtxt.xScale), (nfloat)(startBorderY*drwCtxt.yScale),
					(nfloat)((drwCtxt.WorldWidth-2f*startBorderX)*drwCtxt.xScale),
					(nfloat)((drwCtxt.WorldHeight-2f*startBorderY)*drwCtxt.yScale));

				drwCtxt.context.SetFillColor(base.isFedForm?fedFormBackColor:provFormBackColor);
				drwCtxt.context.FillRect(rect);
			}

			base.Draw (ctx, seeThrough);
		}

		/// <summary>
		/// Takes every component's view out of its superview so only drawn content remains, then
		/// lets each component prepare for printing.
		/// </summary>
		public void PrePrint(TaxFormDrawContext drwCtxt)
		
		{
			foreach (Object o in parms)
			{
				TaxFormWinFormComponent prmtv=o as TaxFormWinFormComponent;
				if (prmtv!=null) 
				{
					if (prmtv.WinForm!=null)
					{ 
						(prmtv.WinForm as NSView).RemoveFromSuperview();
					}
				}

				(o as TaxFormComponent).PrePrint(drwCtxt);
			}
		}

		/// <summary>
		/// Views are detached here and not re-added before the base print passes run.
		/// </summary>
		public override void Print(TaxFormDrawContext drwCtxt, int x_off, int y_off)
		{
			foreach (Object o in parms)
			{
				TaxFormWinFormComponent prmtv=o as TaxFormWinFormComponent;
				if (prmtv!=null) 
				{
					if (prmtv.WinForm!=null)
					{ 
						(prmtv.WinForm as NSView).RemoveFromSuperview();
					}
				}

			}

			base.Print(drwCtxt, x_off, y_off);
		}

		/// <summary>
		/// nextIndex is not used; nothing happens when there is no canvas or the component has no
		/// view.
		/// </summary>
		protected override void AddPmtvToParent(TaxFormWinFormComponent prmtv, int nextIndex)
		{

			if (canves!=null) 
			{
				if (prmtv.WinForm!=null)
				{
					canves.AddSubview((NSView)prmtv.WinForm);
				}
			}
		}

		/// <summary>
		/// Left empty, so the base class's removal and color calls have no effect in this
		/// collection.
		/// </summary>
		protected override void RemovePmtvFromParent(TaxFormWinFormComponent prmtv)
		{
		}

		protected override void SetPmtvParentColor(TaxFormWinFormComponent prmtv, string isfed)
		{
		}

		/// <summary>
		/// Each factory override returns the concrete type that ReadAnItem creates for the matching
		/// record code.
		/// </summary>
		protected override TaxFormBaseRectangle NewTaxFormRectangle() 
		{
			return new TaxFormRectangle();
		}

		protected override TaxFormBaseLabel NewTaxFormLabel()
		{
			return new TaxFormLabel();
		}

		protected override TaxFormBaseClearArea NewTaxFormClearArea()
		{
			return new TaxFormClearArea();
		}

		protected override TaxFormBaseCheckBox NewTaxFormCheckBox()
		{
			return new TaxFormCheckBox();
		}

		protected override TaxFormBaseImage NewTaxFormImage()
		{
			return new TaxFormImage();
		}

		protected override TaxFormBaseText NewTaxFormText()
		{
			return new TaxFormText();
		}

		protected override TaxFormBaseInputLine NewTaxFormInputLine()
		{
			return new TaxFormInputLine();
		}

		protected override TaxFormBaseDate NewTaxFormDate()
		{
			return new TaxFormDate();
		}

		protected override TaxFormBaseLine NewTaxFormLine()
		{
			return new TaxFormLine();
		}
		protected override TaxFormBaseCells NewTaxFormCells()
		{
			return new TaxFormCells();
		}
		protected override TaxFormBasePolygon NewTaxFormPolygon()
		{
			return new TaxFormPolygon();
		}
		protected override TaxFormBaseButton NewTaxFormButton()
		{
			return new TaxFormButton();
		}
		protected override TaxFormBaseLink NewTaxFormLink()
		{
			return new TaxFormLink();
		}
	}
}
