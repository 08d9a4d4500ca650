/*
 * Draws a 0.15-thick rectangular section GBW2 wide beyond offset W1, turns and moves it into
 * place, tags it with every input as XData and adds its id to tempIds; with no numeric inputs it
 * builds a road instead.
 */
using System.Collections.Generic;
using Mrx.Plugin;
using MainFormWithIterface;
using System;

namespace DrawMethod_BGGBy
{
    public class DrawMethod_BGGBy : IDrawMethod
    {
        public (string[] NameList, Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>> drawMethod) DrawMethod()
        {
            return (
                new string[] { "BGGBy" },
                this.Draw
            );
        }

        void Draw(Dictionary<string, string> s, Dictionary<string, double> d, List<ulong> tempIds)
        {
            if (d.Count == 0)
            {
                BuildRoadExtension.BuildRoad(this, tempIds);
                return;
            }

            double thickness = 0.15;
            double GBW2 = d["GBW2"];
            double h1 = d["H1"];
            double w1 = d["W1"];

            // Because zPos is H1 + 2.5, each 2.5 - zPos term reduces to -H1; for H1 = 3 the top
            // edge sits at -3 and the bottom at -3.15.
            double zPos = h1 + 2.5;
            double x = d["x"];
            double y = d["y"];
            double z = d["z"];
            double 北偏角 = d["北偏角"];
            // 北偏角 is used as radians as given, while 右偏角 is converted from degrees, and a quarter
            // turn is subtracted from their sum.
            double 右偏角 = d["右偏角"] * Math.PI / 180;
            double 计算角度 = 北偏角 + 右偏角 - Math.PI / 2;

            Point[] points = new Point[]
            {
                new Point(-w1, 0, 2.5 - zPos),
                new Point(-w1 - GBW2, 0, 2.5 - zPos),
                new Point(-w1 - GBW2, 0, 2.5 - zPos - thickness),
                new Point(-w1, 0, 2.5 - zPos - thickness)
            };
            // Mirroring x puts the section on the positive side, spanning W1 to W1 + GBW2.
            for (int i = 0; i < points.Length; i++)
                points[i].x *= -1;
            ulong plineId = CCreateObject.CreatePline(ref points[0], points.Length, true);
            CCreateObject.ObjectTransform_Z(plineId, 计算角度);
            CCreateObject.ObjectMove(plineId, new Point(), new Point(x, y, z));

            foreach (KeyValuePair<string, string> kvp in s)
                Tools.AddXData(plineId, kvp.Key, kvp.Value);

            foreach (KeyValuePair<string, double> kvp in d)
                Tools.AddXData(plineId, kvp.Key, kvp.Value.ToString());

            tempIds.Add(plineId);
        }
    }
}
