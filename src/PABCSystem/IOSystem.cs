/*
 * Declares the console-style text input and output contract: peeking and reading single
 * characters, typed reads that fill a ref argument, reads of whole lines and lexems, and writes of
 * any object.
 */
namespace PABCSystem
{
using System;
using System.Numerics;

public interface IOSystem
{
    int peek();

    char read_symbol();

    void read(ref int x);
    void read(ref double x);
    void read(ref char x);
    void read(ref string x);
    void read(ref byte x);
    void read(ref SByte x);
    void read(ref Int16 x);
    void read(ref UInt16 x);
    void read(ref UInt32 x);
    void read(ref Int64 x);
    void read(ref UInt64 x);
    void read(ref float x);
    void read(ref bool x);
    void read(ref BigInteger x);
    void readln();
    
    string ReadLine();
    string ReadLexem();

    void write(object obj);
    unsafe void write(void* p);

    void writeln();
}
}
