namespace ZenleRex
{
    /// <summary>
    /// Tells listeners (the print dialog GD, which stamps its notices on the page) that a page has
    /// been drawn. Printing is set while a page is drawn for output.
    /// </summary>
    public static class RenderNotifier
    {
        public delegate void PageRenderedHandler(IRenderSurface surface, bool printing);

        public static event PageRenderedHandler PageRendered;

        public static bool Printing;

        public static void Rendered(IRenderSurface surface)
        {
            PageRenderedHandler handler = PageRendered;
            if (handler != null)
            {
                handler(surface, Printing);
            }
        }
    }
}
