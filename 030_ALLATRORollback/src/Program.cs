/*
 * Picks the app to roll back, from the first argument or else from RollbackSettting, and runs the
 * rollback.
 */
using System.IO;

namespace ALLATRO.Rollback
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            string appName = null;
            if (args.Length > 0 && !string.IsNullOrEmpty(args[0]))
            {
                appName = args[0];
                // Records the name in a file named after it, relative to the current working
                // directory.
                File.WriteAllText(appName + ".txt", appName);
            }
            else
            {
                appName = RollbackSettting.Instance.AppName;
            }
            GRollback.DoRollback(appName);
        }
    }
}
