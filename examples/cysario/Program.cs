/*
 * Runs the three examples in turn; the World file path may come from the first argument.
 */
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        WorldExample.Run(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "world.pb"));
        XdefwExample.Run();
        XglExample.Run(Path.GetTempPath());
    }
}
