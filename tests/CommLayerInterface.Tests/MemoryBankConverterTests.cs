/*
 * Tests MemoryBankConverter.ConvertMemorybankNumber. With the second argument true, 48642 becomes
 * 51201, and with it false, 51201 becomes 48642. A true third argument leaves 48642 as it is, and
 * 100 passes through unchanged both ways.
 */
namespace CommLayerInterface.Tests
{
    using Xunit;

    public class MemoryBankConverterTests
    {
        [Fact]
        public void ConvertMemorybankNumber_ConvertsEachWayAndKeepsOtherNumbers()
        {
            Assert.Equal(51201, MemoryBankConverter.ConvertMemorybankNumber(48642, true, false));
            Assert.Equal(48642, MemoryBankConverter.ConvertMemorybankNumber(51201, false, false));
            Assert.Equal(48642, MemoryBankConverter.ConvertMemorybankNumber(48642, true, true));
            Assert.Equal(100, MemoryBankConverter.ConvertMemorybankNumber(100, true, false));
            Assert.Equal(100, MemoryBankConverter.ConvertMemorybankNumber(100, false, false));
        }
    }
}
