// Stand-in for Windows HTML Help (System.Windows.Forms.Help over hhctrl), which this machine lacks:
// Mono's Help opens only a plain file and ignores a topic, the index and search. Compiled into the
// program in its own namespace, so the code's Help calls come here. It starts the CHM viewer that
// MONO_HELP_VIEWER names (xchm by default) on the file, at the topic id where one is given. As HTML
// Help shows one window, a call without a topic starts none while the viewer started for that file
// still runs; a call with a topic starts one each time. On Windows it hands on to System.Windows.Forms.Help.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace UV_1G
{
    static class Help
    {
        private static readonly Dictionary<string, Process> Viewers = new Dictionary<string, Process>();

        public static void ShowHelp(Control parent, string url)
        {
            ShowHelp(parent, url, HelpNavigator.TableOfContents, null);
        }

        public static void ShowHelpIndex(Control parent, string url)
        {
            ShowHelp(parent, url, HelpNavigator.Index, null);
        }

        public static void ShowHelp(Control parent, string url, HelpNavigator command, object parameter)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                System.Windows.Forms.Help.ShowHelp(parent, url, command, parameter);
                return;
            }
            string file = url.Replace('\\', '/');
            string arguments = "\"" + file + "\"";
            if (command == HelpNavigator.TopicId)
            {
                arguments = "-c " + parameter + " " + arguments;
            }
            else if (Viewers.TryGetValue(file, out Process viewer) && !viewer.HasExited)
            {
                return;
            }
            try
            {
                Viewers[file] = Process.Start(Environment.GetEnvironmentVariable("MONO_HELP_VIEWER") ?? "xchm", arguments);
            }
            catch (Exception e)
            {
                MessageBox.Show("The help viewer could not be started: " + e.Message, "Help");
            }
        }
    }
}
