/*
 * Command-line entry point that finds every concrete IJob class in its own assembly by reflection,
 * picks one by name from the arguments and runs it. It prints the job's result between start and
 * finish lines. Options are parsed with Mono.Options. The -j and -p options both append to one
 * list: its first entry names the job, and the remaining entries become RunJob arguments, their
 * count selecting the RunJob overload.
 */
using MelroNo.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using TelraDex.Providers;
using Newtonsoft.Json;
using System.Data;
using MelroNo.Entity.Modal;
using System.Linq;
using TelraDex;

namespace MelroNo
{
    class Program
    {
        internal static string asmName;
        static void Main(string[] args)
        {
            bool help = false;
            List<string> Jobs = new List<string>();
            asmName = Assembly.GetExecutingAssembly().GetName().Name;
            // Only classes are kept, so the IJob interface itself and any interface deriving from
            // it are excluded; the kept names are listed in the -j help text.
            Type[] jobs = Assembly.GetExecutingAssembly().GetTypes().Where(t => typeof(IJob).IsAssignableFrom(t) && t.IsClass).ToArray();
            // Since -j and -p append to the same list in command-line order, "-j Foo -p a -p b -p
            // 3" gives [Foo, a, b, 3]; whichever value comes first is taken as the job name.
            var pars = new Mono.Options.OptionSet { { "h|?|help", "Parametre listesi hakkında bilgi verir.", v => help = (v != null) }
                                    , { "p|Parm=", "Parametreli çalışacak", prm => Jobs.Add(prm) }
                                    , { "j|job=", "Çalıştrılacak görev ekler." + (jobs.Length>0 ? " ("+string.Join(", ", jobs.Select(x=>x.Name).ToArray())+")" : string.Empty)
                                                , v => Jobs.Add(v)}
                                    };
            try
            {
                pars.Parse(args);
            }
            catch (Mono.Options.OptionException e)
            {
                Console.Write(asmName + ": ");
                Console.WriteLine(e.Message);
                Console.WriteLine("Detaylı bilgi için '" + asmName + " --help'");
                return;
            }

            // Help takes precedence over any jobs given in the same call.
            if (help == true)
            {
                pars.WriteOptionDescriptions(Console.Out);
            }
            else if (Jobs.Count > 0)
            {
                var op = new Hashtable();
                var p = new NDesk.Options.OptionSet { { "p={:}{/}", (n, v) => op.Add(n, v) }
                                    };
                string jobname = Jobs[0];
                // Name match is case-insensitive, so "foo" selects a class named Foo.
                Type job = jobs.Where(x => x.Name.Equals(jobname, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (job != null)
                {
                    Console.WriteLine(DateTime.Now.ToString() + " - " + job.Name + " çalışmaya başladı.");
                    var d = Activator.CreateInstance(job) as IJob;
                    // Entry count picks the overload: 4 passes two strings and an int, 5 adds a
                    // string, and 6 adds a date range. Any other count, including a bare job name,
                    // prints the same not-found message as an unknown job, between the start and
                    // finish lines.
                    switch (Jobs.Count)
                    {
                        case 4:
                            Console.WriteLine(d.RunJob(Jobs[1], Jobs[2].ToStringNullSafe(), Jobs[3].ChangeType<int>()));
                            break;
                        case 5:
                            Console.WriteLine(d.RunJob(Jobs[1], Jobs[2].ToStringNullSafe(), Jobs[3].ChangeType<int>(), Jobs[4].ToStringNullSafe()));
                            break;
                        case 6:
                            // Empty date arguments default to a window from six days before now up
                            // to now.
                            Console.WriteLine(d.RunJob(Jobs[1], Jobs[2].ToStringNullSafe(), Jobs[3].ChangeType<int>(), string.IsNullOrEmpty(Jobs[4]) ? DateTime.Now.AddDays(-6) : Jobs[4].ChangeType<DateTime>(), string.IsNullOrEmpty(Jobs[5]) ? DateTime.Now : Jobs[5].ChangeType<DateTime>()));
                            break;
                        default:
                            Console.WriteLine("'" + jobname + "' adlı görev bulunamadı");
                            break;
                    }
                    Console.WriteLine(DateTime.Now.ToString() + " - " + job.Name + " çalışmayı tamamladı.");
                }
                else
                {
                    Console.WriteLine("'" + jobname + "' adlı görev bulunamadı");
                }
            }
            else
            {
                Console.WriteLine("Çalıştırılacak hiç görev belirtilmemiş.");
            }
        }
    }
}
