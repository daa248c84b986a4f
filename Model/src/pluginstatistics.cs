/*
 * Records one event as channel, ip and operation strings plus startTime and endTime longs. The
 * times default to 0, and nothing checks that endTime is not before startTime.
 */
namespace Model
{
    public class pluginstatistics
    {
        private string _channel;
        private string _ip;
        private string _operation;
        private long _startTime;
        private long _endTime;
        public string channel { get => _channel; set => _channel = value; }
        public string ip { get => _ip; set => _ip = value; }
        public string operation { get => _operation; set => _operation = value; }
        public long startTime { get => _startTime; set => _startTime = value; }
        public long endTime { get => _endTime; set => _endTime = value; }

    }
}
