/*
 * Runs the BGGBy plug-in against the in-memory stubs; the checks share the stubs' static lists, so
 * they depend on running in this order.
 */
#:project src
using MainFormWithIterface;
using Mrx.Plugin;

int passed = 0, failed = 0;
void Check(string name, bool ok)
{
    if (ok) passed++; else { failed++; Console.WriteLine("FAIL: " + name); }
}
var (names, draw) = new DrawMethod_BGGBy.DrawMethod_BGGBy().DrawMethod();
Check("registers", names.SequenceEqual(new[] { "BGGBy" }));

// Turns by π/2 + 90° - π/2 = π/2, then moves to (10, 20, 30).
var ids = new List<ulong> { 7 };
draw(new() { ["name"] = "A" }, new() { ["GBW2"] = 2, ["H1"] = 1, ["W1"] = 1, ["x"] = 10, ["y"] = 20, ["z"] = 30, ["北偏角"] = Math.PI / 2, ["右偏角"] = 90 }, ids);
var (points, closed) = CCreateObject.Plines[ids[1]];
// The nine XData entries are one string plus eight numbers, with the numbers stored as text.
Check("draws", closed && string.Join(" ", points.Select(p => $"{p.x:0.##},{p.y:0.##},{p.z:0.##}")) == "10,21,29 10,23,29 10,23,28.85 10,21,28.85"
    && Tools.XData.Count == 9 && Tools.XData.Contains((ids[1], "name", "A")) && Tools.XData.Contains((ids[1], "GBW2", "2")));

draw(new(), new(), ids);
// The empty call records ids as the only road and draws nothing.
Check("builds road", BuildRoadExtension.Roads.Single().SequenceEqual(ids) && ids.Count == 2 && CCreateObject.Plines.Count == 1);

Console.WriteLine($"{passed} passed, {failed} failed");
// The failure count is the exit code, so zero means all checks passed.
return failed;
