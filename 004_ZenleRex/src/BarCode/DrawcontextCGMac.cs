using System;
using System.Linq;
using ZenleRex.Graphics;
using CoreGraphics;

namespace BarCode {
    ///<summary>
    /// This object outputs to a callers MacOS graphics context aka CGContext
    /// You pass in the object when creating the DrawGraphics object
    /// This object should be created passing in your CGContext from inside a drawable object
    ///</summary>

    internal class DrawcontextCGMac : GraphicsWrapper
    {
        ZenleRex.Graphics.TaxFormMacDrawContext ctxDrawContext;
        /// <summary>
        /// These offsets are added after scaling, so they do not change with zoom.
        /// </summary>
        float xPositionMM = 20;
        float yPositionMM = 700;

        /// <summary>
        /// Both scales default to 1.9 until a caller sets them.
        /// </summary>
        float widthScale = 1.9f;
        float barheightScale = 1.9f;


        /// <summary>
        ///Construct an DrawContextCGMac object from 
        /// 
        /// TaxFormMac since this holds the object we need to draw and info about the scaling required.
        /// 
        /// </summary>
        /// 
        public DrawcontextCGMac(ZenleRex.Graphics.TaxFormMacDrawContext ctxDrawContext)
        {
            this.ctxDrawContext = ctxDrawContext;
        }
        /// <summary>
        /// Pass the scaling factor that can be multiplied by the width of the barcode due
        /// to magnification
        /// </summary>
        /// <value>The width scale.</value>
        public float WidthScale
        {
            set
            {
                this.widthScale = value;
            }
        }

        /// <summary>
        /// Pass the scaling factor that can be multiplied by the height of the barcode due
        /// to magnification
        /// </summary>
        /// <value>The barheight scale.</value>
        public float BarheightScale
        {
            set
            {
                this.barheightScale = value;
            }
        }

        /// <summary>
        /// Clears the display or Clears the page or DOES NOTHING
        /// </summary>
        public void Clear()
        {

        }


        /// <summary>
        /// This function is called before any path information is sent
        /// Call your library to begin drawing sequence
        /// DrawLine is called to draw each line then 
        /// Draw is called.
        /// </summary>
        public void Resolution()
        {


            // The stroke width follows the bar height scale rather than the width scale. At the
            // default 1.9 this gives 0.95.
            float thick = 0.5f * barheightScale;

            ctxDrawContext.context.BeginPath();
            ctxDrawContext.context.SetLineWidth(thick);
            // The colour is set after BeginPath but before any lines are added. It applies to the
            // single stroke made in Draw.
            ctxDrawContext.context.SetStrokeColor(new CGColor(0f, 0f, 0f));

        }

        /// <summary>
        /// Pass each line to be drawn to this function
        /// </summary>
        /// <param name="p">A path containing type and points</param>
        /// <param name="point1">Point 1</param>
        /// <param name="point2">Point 2</param>
        /// Point are not scaled when they are passed to here.  
        /// You must scale them.
        public void DrawLine(System.Object p, CGPoint point1, CGPoint point2)
        {
            if (ctxDrawContext.context != null)
            {
                // X scales by zoom and barcode width, then shifts right by xPositionMM. Y is
                // flipped from WorldHeight, so Y = WorldHeight is the top edge, then scaled and
                // shifted down by yPositionMM. Example: X = 10, xScale = 1, widthScale = 1.9 gives
                // 10 * 1 * 1.9 + 20 = 39.
                var point1Final = new CGPoint((point1.X) * ctxDrawContext.xScale * widthScale + xPositionMM, (ctxDrawContext.WorldHeight - point1.Y) * ctxDrawContext.yScale * barheightScale - yPositionMM);
                var point2Final = new CGPoint((point2.X) * ctxDrawContext.xScale * widthScale + xPositionMM, (ctxDrawContext.WorldHeight - point2.Y) * ctxDrawContext.yScale * barheightScale - yPositionMM);

                // AddLines only adds segments to the current path. Nothing appears until Draw
                // strokes it, so Resolution must run first to begin the path.
                ctxDrawContext.context.AddLines(new CGPoint[] { point1Final, point2Final });
            }
        }

        /// <summary>
        /// All the path (DrawLines)  in the picture have been passed to DrawLine
        /// Now close your path and draw.
        /// </summary>
        public void Draw()
        {
            // Strokes every segment added since Resolution in one pass with the width and colour
            // set there.
            ctxDrawContext.context.StrokePath();
        }

    }
}
