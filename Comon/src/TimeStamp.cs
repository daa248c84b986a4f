using System;

namespace Comon
{
    /// <summary>
    /// Unix time: length 13 gives milliseconds, 10 gives seconds.
    /// </summary>
    public class TimeStamp
    {
        public static long GetTimeStamp(int length)
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return length == 13 ? (long)ts.TotalMilliseconds : (long)ts.TotalSeconds;
        }
    }
}
