/*
 * Sets up WPF startup by turning on full markup and data-binding tracing, and turning any
 * unhandled UI-thread exception into a file dump followed by exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;

namespace GameDownloadWpf
{
    public partial class App : System.Windows.Application
    {
        public App()
        {
            PresentationTraceSources.Refresh();
            PresentationTraceSources.MarkupSource.Switch.Level = SourceLevels.All;
            PresentationTraceSources.DataBindingSource.Switch.Level = SourceLevels.All;
            DispatcherUnhandledException += (s, e) =>
            {
                // The relative path puts the file in the current working directory and replaces
                // any earlier dump.
                File.WriteAllText("exception.txt", "启动异常：" + e.Exception);
                e.Handled = true;
                // Marking the exception handled stops WPF's default crash, and exit code 0 then
                // ends the process anyway.
                Environment.Exit(0);
            };
        }
    }

}
