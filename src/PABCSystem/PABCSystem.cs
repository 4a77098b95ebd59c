/*
 * Holds process-wide static state and small helpers for the program units. The state is the
 * command-line arguments without the program path, plus a flag and a hook that the run-mode
 * exception handler reads. The helpers are thin wrappers over Math, Path and Environment.
 */
namespace PABCSystem
{
using System;

/// <summary>
/// The runtime members that the units call.
/// </summary>
public static class PABCSystem
{
    /// <summary>
    /// Index 0 of GetCommandLineArgs is the program path, and [1..] drops it. The field stays
    /// writable so the run-mode start can replace it.
    /// </summary>
    public static string[] _CommandLineArgs = Environment.GetCommandLineArgs()[1..];

    public static bool IsConsoleApplication = true;

    public static Action<Exception> ExecuteBeforeProcessTerminateIn__Mode;

    public static double Sqr(double x) { return x * x; }
    public static double Sqrt(double x) { return Math.Sqrt(x); }
    public static double ArcCos(double x) { return Math.Acos(x); }
    public static double Max(double a, double b, double c) { return Math.Max(a, Math.Max(b, c)); }

    public static string[] CommandLineArgs() { return _CommandLineArgs; }

    /// <summary>
    /// The entry point is null when this assembly was loaded as a library.
    /// </summary>
    public static bool ExecuteAssemlyIsDll() { return typeof(PABCSystem).Assembly.EntryPoint == null; }

    public static string GetEXEFileName() { return Environment.ProcessPath; }
    public static string ExtractFileName(string path) { return System.IO.Path.GetFileName(path); }

    public static void Halt() { Environment.Exit(0); }
}
}
