/*
 * Pairs a string result with a typed message object whose nested Message class carries three
 * strings: orderUrl, LogoUrl and DomainUrl. Unlike getMessage, message here is strongly typed, so
 * readers get these values without casting. It is null until assigned, though, so it must be
 * checked before reading its members.
 */
namespace Model
{
    public class getbaseItem
    {
        /// <summary>
        /// result is a plain string; nothing here interprets its value.
        /// </summary>
        private string _result;
        private Message _message;


        public string result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        public Message message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }
        /// <summary>
        /// Referenced from outside as getbaseItem.Message; all three properties are null until set.
        /// </summary>
        public class Message
        {
            private string _orderUrl;
            private string _LogoUrl;
            private string _DomainUrl;
            public string orderUrl
            {
                get
                {
                    return this._orderUrl;
                }
                set
                {
                    this._orderUrl = value;
                }
            }

            /// <summary>
            /// Logo URL
            /// </summary>
            public string LogoUrl
            {
                get
                {
                    return this._LogoUrl;
                }
                set
                {
                    this._LogoUrl = value;
                }
            }

            /// <summary>
            /// 域名
            /// </summary>
            public string DomainUrl
            {
                get
                {
                    return this._DomainUrl;
                }
                set
                {
                    this._DomainUrl = value;
                }
            }
        }
    }
}
