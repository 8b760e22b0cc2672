using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        // BaseDirectory is the launcher's own folder, so the client is found there whatever the
        // current directory is.
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string target = Path.Combine(dir, "KnightsRP.exe");

        if (!File.Exists(target))
        {
            MessageBox.Show(
                "Не найден KnightsRP.exe рядом с этим файлом. Скачайте лаунчер заново: game-launcher.example",
                "Knights RP");
            return 1;
        }

        // Embedded double quotes are removed rather than escaped, so each argument arrives as one
        // quoted token; an argument containing quotes loses them, and trailing backslashes are
        // doubled so they do not escape the closing quote.
        string argStr = string.Join(" ", args.Select(arg => "\"" + Regex.Replace(arg.Replace("\"", ""), @"\\+\z", "$0$0") + "\""));
        var psi = new ProcessStartInfo(target, argStr)
        {
            UseShellExecute = false,
            WorkingDirectory = dir
        };
        // The launcher does not wait for the client; exit code 0 only means the start was
        // requested.
        Process.Start(psi);
        return 0;
    }
}
