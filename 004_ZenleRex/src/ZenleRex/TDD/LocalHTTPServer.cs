using System;
using System.Text;
using System.Net;
using System.Threading;
using A;

namespace ZenleRex.TDD
{
    /// <summary>
    /// Listens on one prefix and answers each request with a page; a request whose URL holds the
    /// marker text stores the token in the static TokenString.
    /// </summary>
    public class LocalHTTPServer 
    {
        private readonly HttpListener _listener = new HttpListener();
        private string _patron = PZ.Z(0x15B0F);
        /// <summary>
        /// Starts listening at once, so the prefix must be a valid listener prefix; when isTDD is
        /// false a different value is substituted into the pages.
        /// </summary>
        public LocalHTTPServer(string prefix,bool isTDD)
        {
            TokenString = "";
            _patron =(isTDD==false)? PZ.Z(0x15B20):PZ.Z(0x15B0F);
            if (!HttpListener.IsSupported)
            {
                throw new NotSupportedException(PZ.Z(0x15B49));
            }
            _listener.Prefixes.Add(prefix);
            _listener.Start();
        }
        /// <summary>
        /// Static, so it is shared by every instance and written from pool threads; it stays empty
        /// until a request carries the marker.
        /// </summary>
        public static string TokenString="";

        private static string RedirectMsg = PZ.Z(0x15BAC);
        private static string PendingMsg = PZ.Z(0x16456);
        public static bool IsForCRAEnabled
        {
            get {
                return false;
            }
        }
        public void Run()
        {
            
            // Loop runs off the calling thread; GetContext blocks until a request arrives, and
            // each request is handed to its own work item.
            ThreadPool.QueueUserWorkItem(o => 
            {
                try
                {
                    // Stop makes GetContext throw, which ends the loop through the outer catch.
                    while (_listener.IsListening)
                    {
                        ThreadPool.QueueUserWorkItem(c => 
                        {
                            var ctx = c as HttpListenerContext;
                            try
                            {
                                var urlstr = ctx.Request.Url.AbsoluteUri ;

                                bool containToken = false;
                                if (urlstr.Contains(PZ.Z(0x15AF3)))
                                {
                                    // Takes the text after the first '=' up to any second '='; a
                                    // URL with the marker but no '=' throws here and the client
                                    // gets an empty reply.
                                    TokenString = urlstr.Split(new char[] { '='})[1];
                                    containToken = true;
                                }

                                // Both pages have the same placeholder replaced by _patron before
                                // encoding.
                                byte[] buf = (containToken) ?
                                        Encoding.UTF8.GetBytes(RedirectMsg.Replace(PZ.Z(0x15AF8),_patron))
                                        : Encoding.UTF8.GetBytes(PendingMsg.Replace(PZ.Z(0x15AF8),_patron));


                                // Length is the byte count, not the string length, so non-ASCII
                                // French text stays correct.
                                ctx.Response.ContentLength64 = buf.Length;
                                ctx.Response.OutputStream.Write(buf, 0, buf.Length);
                            }
                            catch
                            { 
                            } 
                            finally
                            {
                                
                                // Closing the stream sends the reply even when writing failed.
                                ctx.Response.OutputStream.Close();
                            }
                            
                        }, _listener.GetContext());
                    }
                }
                catch
                { 
                } 
            });
        }
        public void Stop()
        {
            _listener.Stop();
            _listener.Close();
        }
    }
}
