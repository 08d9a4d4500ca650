// Stand-in for the host program that loads draw-method plug-ins.
namespace MainFormWithIterface;

public interface IDrawMethod
{
    (string[] NameList, Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>> drawMethod) DrawMethod();
}

public static class BuildRoadExtension
{
    public static List<List<ulong>> Roads = new();

    public static void BuildRoad(this IDrawMethod method, List<ulong> ids) => Roads.Add(new(ids));
}
