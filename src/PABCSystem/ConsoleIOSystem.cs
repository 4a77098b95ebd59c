/*
 * Reads typed values from standard input and writes values to standard output. Number and bool
 * reads go through ReadLexem, which skips leading whitespace and then collects characters up to
 * the next whitespace or end of input; that text is parsed with the invariant culture. Char and
 * string reads skip nothing and take the input as it stands. Writes also format with the invariant
 * culture, so a double prints as 2.5 on any machine.
 */
namespace PABCSystem
{
using System;
using System.Globalization;
using System.Numerics;
using System.Text;

/// <summary>
/// IOSystem over Console.In and Console.Out. Numbers and bools are read one lexeme at a time.
/// </summary>
public class ConsoleIOSystem : IOSystem
{
    /// <summary>
    /// Parsing and printing with this culture means "2.5" means the same whatever the machine's
    /// locale is.
    /// </summary>
    static readonly CultureInfo inv = CultureInfo.InvariantCulture;

    public int peek() { return Console.In.Peek(); }

    public char read_symbol() { return (char)Console.In.Read(); }

    /// <summary>
    /// int.Parse throws FormatException on an empty lexeme or on text such as "4x", and throws
    /// OverflowException when the value is out of range.
    /// </summary>
    public void read(ref int x) { x = int.Parse(ReadLexem(), inv); }
    public void read(ref double x) { x = double.Parse(ReadLexem(), inv); }
    public void read(ref char x) { x = read_symbol(); }
    public void read(ref string x) { x = ReadLine(); }
    public void read(ref byte x) { x = byte.Parse(ReadLexem(), inv); }
    public void read(ref SByte x) { x = SByte.Parse(ReadLexem(), inv); }
    public void read(ref Int16 x) { x = Int16.Parse(ReadLexem(), inv); }
    public void read(ref UInt16 x) { x = UInt16.Parse(ReadLexem(), inv); }
    public void read(ref UInt32 x) { x = UInt32.Parse(ReadLexem(), inv); }
    public void read(ref Int64 x) { x = Int64.Parse(ReadLexem(), inv); }
    public void read(ref UInt64 x) { x = UInt64.Parse(ReadLexem(), inv); }
    public void read(ref float x) { x = float.Parse(ReadLexem(), inv); }
    /// <summary>
    /// bool.Parse ignores culture and accepts "true" or "false" in any letter case.
    /// </summary>
    public void read(ref bool x) { x = bool.Parse(ReadLexem()); }
    public void read(ref BigInteger x) { x = BigInteger.Parse(ReadLexem(), inv); }
    public void readln() { Console.In.ReadLine(); }

    public string ReadLine() { return Console.In.ReadLine(); }

    public string ReadLexem()
    {
        // Peek is checked against -1 before the cast, so end of input ends the loop.
        while (peek() != -1 && char.IsWhiteSpace((char)peek()))
            read_symbol();
        var sb = new StringBuilder();
        // The whitespace that ends a lexeme stays unread for the next call, and the result is ""
        // if input is exhausted.
        while (peek() != -1 && !char.IsWhiteSpace((char)peek()))
            sb.Append(read_symbol());
        return sb.ToString();
    }

    public void write(object obj) { Console.Out.Write(Convert.ToString(obj, inv)); }
    /// <summary>
    /// The pointer prints as its numeric address through IntPtr.
    /// </summary>
    public unsafe void write(void* p) { Console.Out.Write((IntPtr)p); }

    public void writeln() { Console.Out.WriteLine(); }
}
}
