using System;
using System.Collections;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;

namespace InstallUtil
{
    /// <summary>
    /// The host's part, as installutil does it: InstallUtil.exe channel=X dir=D installs,
    /// InstallUtil.exe /u channel=X dir=D uninstalls. Mono's installutil.exe sets no Context, so
    /// it cannot host ClassInstall.Installer.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            bool uninstall = args.Contains("/u");
            var installer = new ClassInstall.Installer();
            // Mono's InstallContext(null, args) lower-cases the values (dir, channel), so the
            // key=value arguments are put into Parameters as they are.
            installer.Context = new InstallContext();
            foreach (string arg in args.Where(a => a.Contains("=")))
                installer.Context.Parameters[arg.Substring(0, arg.IndexOf('='))] = arg.Substring(arg.IndexOf('=') + 1);
            string[] steps = uninstall
                ? new[] { "OnBeforeUninstall", "Uninstall", "OnAfterUninstall" }
                : new[] { "OnBeforeInstall", "Install", "OnAfterInstall", "Commit" };
            IDictionary state = new Hashtable();
            foreach (string step in steps)
            {
                // Mono's Install and Uninstall do not call the OnBefore/OnAfter steps, so each is called here.
                typeof(ClassInstall.Installer).GetMethod(step, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Invoke(installer, new object[] { state });
                Console.WriteLine(step);
            }
        }
    }
}
