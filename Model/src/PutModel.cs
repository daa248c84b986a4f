/*
 * Holds five request strings, reqCode, reqPwd, reqTime, serviceCode and mToken, as plain
 * properties. reqTime is a string, so any time format the caller uses is stored unchecked.
 */
namespace Model
{
   public  class PutModel
    {
        private string _reqCode;
        private string _reqPwd;
        private string _reqTime;
        private string _serviceCode;
        private string _mToken;
        public string reqCode { get => _reqCode; set => _reqCode = value; }
        public string reqPwd { get => _reqPwd; set => _reqPwd = value; }
        public string reqTime { get => _reqTime; set => _reqTime = value; }
        public string serviceCode { get => _serviceCode; set => _serviceCode = value; }
        public string mToken { get => _mToken; set => _mToken = value; }
    }
}
