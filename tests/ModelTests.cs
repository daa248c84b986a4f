/*
 * Checks that Model.getMessage orders by its result string: "fail" sorts before "success", and
 * messages with equal results compare as 0.
 */
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void GetMessageComparesByResult()
        {
            var fail = new Model.getMessage { result = "fail" };
            var success = new Model.getMessage { result = "success" };
            Assert.True(fail.CompareTo(success) < 0);
            Assert.True(success.CompareTo(fail) > 0);
            Assert.Equal(0, fail.CompareTo(new Model.getMessage { result = "fail" }));
        }
    }
}
