using System;

namespace ZenleRex
{
    /// <summary>
    /// The session of the program's user, as the slip viewer (JY) reads it: UserCode is the name
    /// the user is logged on with ("support" shows every summary slip).
    /// </summary>
    public static class AppGlobals
    {
        public class UserSession
        {
            public string UserCode = Environment.UserName;
        }

        public static readonly UserSession Session = new UserSession();
    }
}
