/*
 * Holds two strings, captcha and registerUrl, each behind an explicit getter and setter that store
 * and return the value unchanged; both are null until set.
 */
namespace Model
{
    public class getSMSCode
    {
        private string _captcha;
        private string _registerUrl;


        public string captcha
        {
            get
            {
                return this._captcha;
            }
            set
            {
                this._captcha = value;
            }
        }

        public string registerUrl
        {
            get
            {
                return this._registerUrl;
            }
            set
            {
                this._registerUrl = value;
            }
        }
    }
}
