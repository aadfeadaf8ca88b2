/*
 * Tests that Result of InitializeFinalizeStatusEventArgs follows StatusResult. It is true only for
 * Success, false for Failed and TimeOut, and it tracks later changes to StatusResult.
 */
namespace CommLayerInterface.Tests
{
    using Xunit;

    public class InitializeFinalizeStatusEventArgsTests
    {
        [Fact]
        public void Result_IsTrueOnlyForSuccess()
        {
            Assert.True(new InitializeFinalizeStatusEventArgs(StatusResultValue.Success, null).Result);
            var args = new InitializeFinalizeStatusEventArgs(StatusResultValue.Failed, null);
            Assert.False(args.Result);
            args.StatusResult = StatusResultValue.Success;
            Assert.True(args.Result);
            args.StatusResult = StatusResultValue.TimeOut;
            Assert.False(args.Result);
        }
    }
}
