/*
 * Pairs a string id with a name; both are null until set.
 */
namespace Model
{
    public class getCityList
    {
        private string _id;
        private string _name;
        public string id { get => _id; set => _id = value; }
        public string name { get => _name; set => _name = value; }
    }
}
