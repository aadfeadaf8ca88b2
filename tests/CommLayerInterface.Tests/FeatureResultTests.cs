/*
 * Tests FeatureResult.Equals: it is true only for the same settings instance and a script name
 * that matches without regard to case, and false against null.
 */
namespace CommLayerInterface.Tests
{
    using Utility;

    using Xunit;

    public class FeatureResultTests
    {
        private class FeatureSettings : IFeatureSettings
        {
        }

        [Fact]
        public void Equals_NeedsSameSettingsAndScriptIgnoringCase()
        {
            var settings = new FeatureSettings();
            var result = new FeatureResult(settings, "Script.lua");
            Assert.True(result.Equals(new FeatureResult(settings, "SCRIPT.LUA")));
            Assert.False(result.Equals(new FeatureResult(new FeatureSettings(), "Script.lua")));
            Assert.False(result.Equals(null));
        }
    }
}
