/*
 * When the first command-line argument is the run-mode marker and the running assembly is not a
 * DLL, installs a process-wide unhandled-exception handler, titles the console and removes the
 * marker from the stored arguments.
 */
namespace __RunMode_implementation______ {
[RunMode]
public class __RunMode_implementation______ {
public static void DoNothing() {}
public static void Start() {
__InitModule();
}
public static void __InitModule() {
// Because & binds tighter than &&, the indexing and the DLL check run only when at least one
// argument exists.
if (PABCSystem.PABCSystem.CommandLineArgs().Length>0&&true&PABCSystem.PABCSystem.CommandLineArgs()[0]=="[RUNMODE]" & !PABCSystem.PABCSystem.ExecuteAssemlyIsDll()) {
System.AppDomain.CurrentDomain.UnhandledException+=new System.UnhandledExceptionEventHandler(DbgExceptionHandler);
if (PABCSystem.PABCSystem.IsConsoleApplication)
System.Console.Title=PABCSystem.PABCSystem.ExtractFileName(PABCSystem.PABCSystem.GetEXEFileName());
string[] arr=new string[PABCSystem.PABCSystem._CommandLineArgs.Length-1];
for(int i=0;i<(PABCSystem.PABCSystem._CommandLineArgs.Length-1);i++)arr[i]="";
// Shifts the arguments left by one; for example, [RUNMODE], a, b becomes a, b.
for(int i=1;i<=PABCSystem.PABCSystem._CommandLineArgs.Length-1;i++)
arr[i-1]=PABCSystem.PABCSystem._CommandLineArgs[i];
PABCSystem.PABCSystem._CommandLineArgs=arr;
}
}
/// <summary>
/// Runs the registered hook only for terminating exceptions; console programs then print to
/// standard error and halt, and other programs rethrow.
/// </summary>
public static void DbgExceptionHandler(object sender,System.UnhandledExceptionEventArgs args) {
System.Exception e=(System.Exception)args.ExceptionObject;
if (args.IsTerminating & PABCSystem.PABCSystem.ExecuteBeforeProcessTerminateIn__Mode!=null) 
PABCSystem.PABCSystem.ExecuteBeforeProcessTerminateIn__Mode(e);
if (PABCSystem.PABCSystem.IsConsoleApplication)
{
System.Console.Error.Write("Unhandled Exception: "+e.ToString());
if (args.IsTerminating) PABCSystem.PABCSystem.Halt();
}
else throw e;
}
}
public class RunModeAttribute:System.Attribute {
public RunModeAttribute() {}
}
}
