/*
 * Declares the read-only descriptive metadata each plugin provides: name, description, author
 * details, a version string and a publish date.
 */
using System;

namespace PluginsAPI
{
    public interface IPlugin
    {
        string Name { get; }
        string Description { get; }
        string Author { get; }
        string AuthorEmail { get; }
        string AuthorUrl { get; }
        string Version { get; }
        DateTime PublishDate { get; }
    }
}
