/*
 * Checks with xUnit that the transformer skips empty leading segments and returns null, empty and
 * separator-only input unchanged.
 */
namespace App.Tests
{
    using App.Text;
    using Xunit;

    public class StringTransformerTests
    {
        [Fact]
        public void ReturnsFirstNonEmptySegment()
        {
            StringTransformer transformer = new StringTransformer(",", ";");
            // Expects ';a,b' to split on either separator into '', 'a' and 'b', with the empty one
            // skipped.
            Assert.Equal("a", transformer.ExtractFirstSegment(";a,b"));
        }

        [Fact]
        public void ReturnsNullEmptyAndSeparatorOnlyUnchanged()
        {
            StringTransformer transformer = new StringTransformer(",");
            Assert.Null(transformer.ExtractFirstSegment(null));
            Assert.Equal("", transformer.ExtractFirstSegment(""));
            Assert.Equal(",,", transformer.ExtractFirstSegment(",,"));
        }
    }
}
