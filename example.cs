/*
 * Draws one station per argument with the BGGBy plug-in, then prints the stubs' polylines, XData
 * and roads.
 */
#:project src
using MainFormWithIterface;
using Mrx.Plugin;

var draw = new DrawMethod_BGGBy.DrawMethod_BGGBy().DrawMethod().drawMethod;
var ids = new List<ulong>();
foreach (string station in args)
{
    var s = new Dictionary<string, string>();
    var d = new Dictionary<string, double>();
    // Numbers go to d and other values to s, so "name=A x=10" gives s["name"]="A" and d["x"]=10.
    foreach (string[] kv in station.Split(' ').Select(p => p.Split('=', 2)))
        if (double.TryParse(kv[1], out double v)) d[kv[0]] = v; else s[kv[0]] = kv[1];
    draw(s, d, ids);
}
// Empty dictionaries make draw record the collected ids as one road.
draw(new(), new(), ids);
foreach (var (id, pline) in CCreateObject.Plines)
{
    Console.WriteLine($"{id}: " + string.Join(" ", pline.Points.Select(p => $"({p.x:0.##}, {p.y:0.##}, {p.z:0.##})")));
    foreach (var x in Tools.XData.Where(x => x.Id == id))
        Console.WriteLine($"  {x.Key} = {x.Value}");
}
foreach (var road in BuildRoadExtension.Roads)
    Console.WriteLine("road: " + string.Join(", ", road));
