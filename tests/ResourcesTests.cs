/*
 * Checks that all 31 resource keys resolve to their own id, both through the non-public static
 * properties and through the resource manager, first with the culture left as is and then with
 * de-DE.
 */
using System.Globalization;
using System.Reflection;
using Xunit;
using Zenmenix.Codeanalysis.Properties;

namespace Zenmenix.Codeanalysis.Tests
{
    public class ResourcesTests
    {
        // Each key's text is its own id: BL_0001_ holds "BL(0001)", and so on to BL_0031_.
        private static void AssertEveryPropertyHoldsItsKey()
        {
            for (var i = 1; i <= 31; i++)
            {
                var key = $"BL({i:0000})";
                // For i = 7 this reads property BL_0007_ and expects BL(0007); the property is
                // static, so GetValue takes null.
                var property = typeof(Resources).GetProperty($"BL_{i:0000}_", BindingFlags.NonPublic | BindingFlags.Static);
                Assert.Equal(key, property.GetValue(null));
                Assert.Equal(key, Resources.ResourceManager.GetString(key, Resources.Culture));
            }
        }

        [Fact]
        public void EachKeyHasItsTextFromTheEmbeddedResource()
        {
            AssertEveryPropertyHoldsItsKey();
        }

        [Fact]
        public void ACultureWithoutSatelliteFallsBackToTheNeutralTexts()
        {
            Resources.Culture = new CultureInfo("de-DE");
            try
            {
                AssertEveryPropertyHoldsItsKey();
            }
            finally
            {
                // Culture is shared static state, so it is reset to keep it from leaking into
                // other tests.
                Resources.Culture = null;
            }
        }
    }
}
