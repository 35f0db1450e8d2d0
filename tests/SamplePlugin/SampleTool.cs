using System;
using PluginsAPI;

namespace Tools.Network
{
    /// <summary>
    /// A plain plug-in: "Network" stands after the first dot, so it is PluginType.Normal.
    /// </summary>
    public class SampleTool : IPlugin
    {
        public string Name { get => "Sample tool"; }
        public string Description { get => "A plug-in that only tells who it is."; }
        public string Author { get => "BleQua"; }
        public string AuthorEmail { get => ""; }
        public string AuthorUrl { get => ""; }
        public string Version { get => "1.0"; }
        public DateTime PublishDate { get => new DateTime(2026, 1, 1); }
    }
}
