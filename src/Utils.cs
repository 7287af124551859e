/*
 * Starts an executable in its own folder with the given arguments, without waiting; disposing the
 * Process object leaves the started program running.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MWLLLauncher
{
    public class Utils
    {
        public static void StartProcess(string exePath, string args)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = exePath;
            proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(exePath);
            proc.StartInfo.Arguments = args;
            proc.Start();
            proc.Dispose();
        }
    }
}
