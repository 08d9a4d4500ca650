// Stand-in for the CAD system's plug-in API: keeps the drawing in memory.
using System.Runtime.InteropServices;

namespace Mrx.Plugin;

public record struct Point(double x, double y, double z);

public class CCreateObject
{
    public static Dictionary<ulong, (Point[] Points, bool Closed)> Plines = new();

    public static ulong CreatePline(ref Point first, int count, bool closed)
    {
        Plines[(ulong)Plines.Count + 1] = (MemoryMarshal.CreateReadOnlySpan(ref first, count).ToArray(), closed);
        return (ulong)Plines.Count;
    }

    public static void ObjectTransform_Z(ulong id, double angle)
    {
        double c = Math.Cos(angle), s = Math.Sin(angle);
        foreach (ref Point p in Plines[id].Points.AsSpan())
            p = new Point(p.x * c - p.y * s, p.x * s + p.y * c, p.z);
    }

    public static void ObjectMove(ulong id, Point from, Point to)
    {
        foreach (ref Point p in Plines[id].Points.AsSpan())
            p = new Point(p.x + to.x - from.x, p.y + to.y - from.y, p.z + to.z - from.z);
    }
}

public class Tools
{
    public static List<(ulong Id, string Key, string Value)> XData = new();

    public static void AddXData(ulong id, string key, string value) => XData.Add((id, key, value));
}
