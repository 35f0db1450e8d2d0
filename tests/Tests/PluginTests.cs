/*
 * Tests the plug-in loader on the test run's own folder, which holds SamplePlugin.dll with one
 * network and one plain plug-in. Each test builds a fresh Plugin and calls LoadPlugins before
 * reading AvailablePlugins, then checks the kind taken from the namespace, lookup by name or path,
 * or emptying by ClosePlugins.
 */
using System;
using System.IO;
using NetworkSample;
using Plugins;
using Plugins.Class;
using Tools.Network;
using Xunit;

namespace Tests
{
    public class PluginTests
    {
        /// <summary>
        /// The sample dll must be copied next to the test assembly, since every test here loads
        /// from this folder.
        /// </summary>
        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string SampleDll = Path.Combine(Folder, "SamplePlugin.dll");

        [Fact]
        public void LoadPluginsFindsBothSamplesAndSortsThem()
        {
            Plugin pl = new Plugin();
            pl.LoadPlugins(Folder);

            Assert.Equal(2, pl.AvailablePlugins.Count);
            AvailablePlugin network = pl.AvailablePlugins.Find("Sample network");
            Assert.IsType<SampleNetwork>(network.Instance);
            Assert.Equal(SampleDll, network.AssemblyPath);
            Assert.Equal(PluginType.Network, network.Type);
            AvailablePlugin tool = pl.AvailablePlugins.Find("Sample tool");
            Assert.IsType<SampleTool>(tool.Instance);
            Assert.Equal(SampleDll, tool.AssemblyPath);
            Assert.Equal(PluginType.Normal, tool.Type);
        }

        [Fact]
        public void FindMatchesNameOrPathAndGivesNullOtherwise()
        {
            Plugin pl = new Plugin();
            pl.LoadPlugins(Folder);

            Assert.Equal("Sample tool", pl.AvailablePlugins.Find("Sample tool").Instance.Name);
            Assert.Equal(SampleDll, pl.AvailablePlugins.Find(SampleDll).AssemblyPath);
            // A string that matches no plug-in's name or path gives null rather than throwing.
            Assert.Null(pl.AvailablePlugins.Find("No such plug-in"));
        }

        [Fact]
        public void ClosePluginsEmptiesTheList()
        {
            Plugin pl = new Plugin();
            pl.LoadPlugins(Folder);
            pl.ClosePlugins();

            Assert.Empty(pl.AvailablePlugins);
        }
    }
}
