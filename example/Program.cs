using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Example
{
    /// <summary>
    /// The start: loads Setting.ini, connects, then runs the job named on the command line
    /// (a static method of Jobs) with the remaining arguments, as the larger program calls it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            MethodInfo job = args.Length == 0 ? null : typeof(Jobs).GetMethod(args[0], BindingFlags.Public | BindingFlags.Static);
            if (job == null)
            {
                Console.WriteLine("usage: Example.exe JOB [ARGS...]; jobs: " + string.Join(", ",
                    typeof(Jobs).GetMethods(BindingFlags.Public | BindingFlags.Static).Select(m => m.Name).OrderBy(n => n)));
                return 2;
            }
            Application.EnableVisualStyles();
            global_Set.LoadAll_LocalSetting();
            if (!base_db.dbFunction.IniConnect(new ConnectMsg()))
            {
                Console.WriteLine("cannot connect to database " + global_Set.sIniDataBase);
                return 1;
            }
            global_Set.LoadAll_ServerSetting();
            job.Invoke(null, new object[] { args.Skip(1).ToArray() });
            return 0;
        }

        /// <summary>Argument i, or the default when the command line doesn't give it.</summary>
        public static string Arg(string[] args, int i, string defaultValue = "")
        {
            return i < args.Length ? args[i] : defaultValue;
        }
    }
}
