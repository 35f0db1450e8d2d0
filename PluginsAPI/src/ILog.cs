/*
 * Declares one read-only log entry: a LogType severity, its time and its text.
 */
using System;

namespace PluginsAPI
{
    public interface ILog
    {
        LogType Type { get; }
        DateTime Time { get; }
        string Content { get; }
    }
}
