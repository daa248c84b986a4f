/*
 * Shares one static long across all code; it is 0 until assigned.
 */
namespace Model
{
    public class startTime
    {
        private static long _appstartTime;
        public static long appstartTime { get => _appstartTime; set => _appstartTime = value; }
    }
}
