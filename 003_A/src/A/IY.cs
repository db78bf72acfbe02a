namespace A
{
    using System;

    /// <summary>
    /// The details MainWindow's save-error messages append for an exception: its message and the messages
    /// of the exceptions it wraps, one a line.
    /// </summary>
    public static class IY
    {
        public static string Z(Exception exception)
        {
            string details = "";
            for (Exception inner = exception; inner != null; inner = inner.InnerException)
            {
                details += Environment.NewLine + inner.Message;
            }
            return details;
        }
    }
}
