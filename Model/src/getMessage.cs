/*
 * Holds a string result plus object-typed usedTime and message, and orders instances by result.
 */
namespace Model
{
    public class getMessage
    {
        private object _usedTime;
        private object _message;
        private string _result;
        public object usedTime { get => _usedTime; set => _usedTime = value; }
        public object message { get => _message; set => _message = value; }
        public string result { get => _result; set => _result = value; }

        /// <summary>
        /// The comparison is ordinal and case-sensitive. A null or non-getMessage argument becomes
        /// null, which sorts first, so "ok" compared with null returns a positive number.
        /// </summary>
        public int CompareTo(object obj)
        {
            return string.CompareOrdinal(result, (obj as getMessage)?.result);
        }
    }
}
