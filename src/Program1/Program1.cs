namespace Program1
{
using PABCSystem;
using U = Unit1_implementation______.Unit1_implementation______;

/// <summary>
/// The start: reads the three vertices, computes the triangle and writes every field of the unit.
/// </summary>
public class Program1
{
    public static void Main()
    {
        __RunMode_implementation______.__RunMode_implementation______.Start();
        U.Prepare();
        IOSystem io = new ConsoleIOSystem();
        io.read(ref U.VertexAX); io.read(ref U.VertexAY);
        io.read(ref U.VertexBX); io.read(ref U.VertexBY);
        io.read(ref U.VertexCX); io.read(ref U.VertexCY);
        U.raschet(U.VertexAX, U.VertexAY, U.VertexBX, U.VertexBY, U.VertexCX, U.VertexCY);
        foreach (var f in typeof(U).GetFields())
        {
            io.write(f.Name + " = ");
            io.write(f.GetValue(null));
            io.writeln();
        }
    }
}
}
