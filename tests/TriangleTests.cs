/*
 * Checks the triangle unit end to end by running Program1.Main against fake console streams. Also
 * covers degenerate triangles, run-mode argument handling, the unhandled-exception handler and
 * ConsoleIOSystem parsing. The tests share static fields and Console streams, so a test that
 * changes a static flag restores it in finally.
 */
namespace Triangle.Tests
{
using System;
using System.IO;
using System.Numerics;
using PABCSystem;
using Xunit;
using P = PABCSystem.PABCSystem;
using R = __RunMode_implementation______.__RunMode_implementation______;
using U = Unit1_implementation______.Unit1_implementation______;

/// <summary>
/// One class, so the tests run one after another: the units keep static state and the tests swap
/// Console's streams.
/// </summary>
public class TriangleTests
{
    [Fact]
    public void StartReadsVerticesAndPrintsFigures()
    {
        var output = new StringWriter();
        // A(0,0), B(3,0) and C(0,4) give sides 3 and 4 with a right angle at A and BC = 5. Area is
        // 6 and the inradius is (3+4−5)/2 = 1. The circumradius is 5/2 and the altitude from A is
        // 2·6/5 = 2.4.
        Console.SetIn(new StringReader("0 0 3 0 0 4"));
        Console.SetOut(output);
        Program1.Program1.Main();
        // Each field is printed on its own line as "Name = value".
        var lines = output.ToString().Split(Environment.NewLine);
        foreach (var line in new[] { "SideBC = 5", "AngleADegrees = 90", "AngleCDegrees = 36.86989764584401",
                                     "Area = 6", "InRadius = 1", "CircumRadius = 2.5", "AltitudeA = 2.4",
                                     "AltitudeC = 4" })
            Assert.Contains(line, lines);
    }

    [Fact]
    public void DegenerateTriangles()
    {
        // Collinear points must give zero area.
        U.raschet(0, 0, 1, 0, 3, 0);
        Assert.Equal(0, U.Area);
        Assert.Equal(3, U.CircumRadius);
        // When all three vertices coincide, the circumradius is expected to be 0 and the inradius
        // NaN.
        U.raschet(1, 1, 1, 1, 1, 1);
        Assert.Equal(0, U.CircumRadius);
        Assert.True(double.IsNaN(U.InRadius));
    }

    [Fact]
    public void RunModeDropsOnlyALeadingMarker()
    {
        // Only a marker at index 0 is removed, and the rest of the arguments keep their order.
        P._CommandLineArgs = new[] { "[RUNMODE]", "a", "b" };
        R.Start();
        Assert.Equal(new[] { "a", "b" }, P.CommandLineArgs());
        P._CommandLineArgs = new[] { "a", "[RUNMODE]" };
        R.Start();
        Assert.Equal(new[] { "a", "[RUNMODE]" }, P.CommandLineArgs());
        // An empty argument list must not fail and stays empty.
        P._CommandLineArgs = new string[0];
        R.Start();
        Assert.Empty(P.CommandLineArgs());
    }

    [Fact]
    public void ExceptionHandlerWritesOrRethrows()
    {
        var error = new StringWriter();
        Console.SetError(error);
        var hooked = false;
        P.ExecuteBeforeProcessTerminateIn__Mode = e => hooked = true;
        var boom = new InvalidOperationException("boom");
        var args = new UnhandledExceptionEventArgs(boom, false);
        try
        {
            // With IsConsoleApplication true, the handler writes the exception text to standard
            // error and does not call the hook.
            R.DbgExceptionHandler(null, args);
            Assert.StartsWith("Unhandled Exception: System.InvalidOperationException: boom", error.ToString());
            Assert.False(hooked);
            P.IsConsoleApplication = false;
            // With the flag false, the handler rethrows the very same exception object.
            Assert.Same(boom, Assert.Throws<InvalidOperationException>(() => R.DbgExceptionHandler(null, args)));
        }
        finally
        {
            P.IsConsoleApplication = true;
            P.ExecuteBeforeProcessTerminateIn__Mode = null;
        }
    }

    [Fact]
    public void ConsoleIOSystemReadsEachKindAndRejectsBadNumbers()
    {
        // 42, 2.5, true and the 21-digit number are read as lexemes, leaving " tail" on the first
        // line.
        Console.SetIn(new StringReader("  42 2.5 true 123456789012345678901 tail\nxrest of line\n"));
        IOSystem io = new ConsoleIOSystem();
        int i = 0; double d = 0; bool b = false; BigInteger big = 0; char c = ' '; string s = null;
        io.read(ref i); io.read(ref d); io.read(ref b); io.read(ref big);
        // readln discards " tail" together with its newline.
        io.readln();
        // The char read takes 'x' without skipping whitespace, and the string read takes the rest
        // of that line.
        io.read(ref c); io.read(ref s);
        Assert.Equal(42, i);
        Assert.Equal(2.5, d);
        Assert.True(b);
        Assert.Equal(BigInteger.Parse("123456789012345678901"), big);
        Assert.Equal('x', c);
        Assert.Equal("rest of line", s);
        Console.SetIn(new StringReader("4x"));
        // "4x" has no whitespace, so it is a single lexeme and int.Parse rejects it.
        Assert.Throws<FormatException>(() => io.read(ref i));
    }
}
}
