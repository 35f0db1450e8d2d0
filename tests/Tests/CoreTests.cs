/*
 * Checks that building a Core loads both sample plug-ins and keeps only the network one as a
 * service.
 */
using NetworkSample;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void CoreLoadsPluginsAndServicesFromItsOwnFolder()
        {
            Core.Core core = new Core.Core();

            Assert.Equal(2, core.MyPlugins.AvailablePlugins.Count);
            Assert.IsType<SampleNetwork>(Assert.Single(core.MyService));
        }
    }
}
