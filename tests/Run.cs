using System;
using System.Diagnostics;
using System.IO;

namespace MelroNo.Tests
{
    /// <summary>
    /// Runs MelroNo.exe under Mono the way a user starts it, with no input, and returns what it printed.
    /// </summary>
    static class Run
    {
        public static readonly string Exe = Path.Combine(Path.GetDirectoryName(typeof(Run).Assembly.Location), "MelroNo.exe");

        /// <summary>Runs a job on the test database: -j job, -p connection string, -p each value.</summary>
        public static string Job(string job, params string[] values)
        {
            var args = new System.Collections.Generic.List<string> { "-j", job, "-p", Database.ConnectionString };
            foreach (var value in values)
                args.AddRange(new[] { "-p", value });
            return Program(args.ToArray());
        }

        public static string Program(params string[] args) => ProgramIn(null, args);

        /// <summary>Runs it as a user whose locale (LANG) is the one given, or the test's own when null.</summary>
        public static string ProgramIn(string lang, params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                WorkingDirectory = Path.GetDirectoryName(Exe),
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (lang != null)
                info.EnvironmentVariables["LANG"] = lang;
            using (var process = System.Diagnostics.Process.Start(info))
            {
                process.StandardInput.Close();
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                if (!process.WaitForExit(300000))
                    process.Kill();
                return output + error.Result;
            }
        }
    }
}
