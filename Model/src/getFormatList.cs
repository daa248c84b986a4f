/*
 * Wraps formatList, typed as object, beside a nested subFormat id/name pair; nothing here ties the
 * two together, so callers decide what the list holds and must cast it when they read it.
 */
namespace Model
{
    public class getFormatList
    {

        private object _formatList;


        public object formatList
        {
            get
            {
                return this._formatList;
            }
            set
            {
                this._formatList = value;
            }
        }

        public class subFormat
        {
            private string _id;
            private string _name;
            public string id { get => _id; set => _id = value; }
            public string name { get => _name; set => _name = value; }
        }
    }
}
