/*
 * Wraps a single string id, middleId, in a settable property.
 */
namespace Model
{
    public class Album
    {
        private string _middleId;

        public string middleId { get => _middleId; set => _middleId = value; }
    }
}
