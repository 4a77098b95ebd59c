/*
 * Computes the measurements of a triangle from its three vertex coordinates. raschet writes every
 * result into public static fields, so a caller calls it first and then reads those fields, and
 * each call overwrites the previous results. It works in order: side lengths, angles by the law of
 * cosines, then perimeter, area, radii and altitudes, with each step using fields set before it.
 */
namespace Unit1 {
using System;
using PABCSystem;
[ModuleMarker]
public class Unit1 {
public static void DoNothing() {}
}
public class ModuleMarkerAttribute:System.Attribute {
public ModuleMarkerAttribute() {}
}
}
namespace Unit1_implementation______ {
using static PABCSystem.PABCSystem;
using Unit1;
[Triangle]
public class Unit1_implementation______ {
public static int param = 1;
public static double SideAB;
public static double SideBC;
public static double SideAC;
public static double AngleA;
public static double AngleB;
public static double AngleC;
public static double AngleADegrees;
public static double AngleBDegrees;
public static double AngleCDegrees;
public static double Perimeter;
public static double Area;
public static double HalfPerimeter;
public static double InRadius;
public static double CircumRadius;
public static double AltitudeA;
public static double AltitudeB;
public static double AltitudeC;
public static double VertexAX;
public static double VertexAY;
public static double VertexBX;
public static double VertexBY;
public static double VertexCX;
public static double VertexCY;
public static string uslovie = "";
public static void Prepare() { }
public static void raschet(double xa, double ya, double xb, double yb, double xc, double yc) {
SideAB = Sqrt(Sqr((xb - xa)) + Sqr((yb - ya)));
SideBC = Sqrt(Sqr((xc - xb)) + Sqr((yc - yb)));
SideAC = Sqrt(Sqr((xc - xa)) + Sqr((yc - ya)));
// Law of cosines. For (0,0),(3,0),(0,4) the sides are AB=3, BC=5 and AC=4, and the argument at A is
// (9+16-25)/24=0.
AngleA = ArcCos((Sqr(SideAB) + Sqr(SideAC) - Sqr(SideBC)) / (2 * SideAB * SideAC));
AngleB = ArcCos((Sqr(SideAB) + Sqr(SideBC) - Sqr(SideAC)) / (2 * SideBC * SideAB));
AngleC = ArcCos((Sqr(SideBC) + Sqr(SideAC) - Sqr(SideAB)) / (2 * SideBC * SideAC));
AngleADegrees = AngleA * 180 / System.Math.PI;
AngleBDegrees = AngleB * 180 / System.Math.PI;
AngleCDegrees = AngleC * 180 / System.Math.PI;
Perimeter = (SideAB + SideBC + SideAC);
HalfPerimeter = Perimeter / 2;
// Heron's formula with the half-perimeter; for the 3-4-5 triangle p=6 and the area is
// sqrt(6*3*2*1)=6.
Area = Sqrt(HalfPerimeter*(HalfPerimeter - SideAB)*(HalfPerimeter - SideBC)*(HalfPerimeter - SideAC));
InRadius = Area / HalfPerimeter;
if (Area != 0)
CircumRadius = SideAB * SideBC * SideAC / (4 * Area);
if (Area == 0)
{
// Collinear vertices give zero area, so the longest side is stored here instead of dividing by
// zero.
CircumRadius = PABCSystem.PABCSystem.Max(SideAB, SideBC, SideAC);
}
// Each altitude is twice the area divided by its base side; for the 3-4-5 triangle that is
// 2*6/5=2.4 on side BC.
AltitudeA = 2 * Area / SideBC;
AltitudeB = 2 * Area / SideAC;
AltitudeC = 2 * Area / SideAB;

}
}
public class TriangleAttribute:System.Attribute {
public TriangleAttribute() {}
}
}
