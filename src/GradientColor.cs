/*
 * Recolors a UI graphic's mesh with a vertical gradient and sets its alpha from player-position
 * flags. ModifyMesh maps each vertex's height, between the mesh's lowest and highest points, onto
 * GColor, and takes alpha from the field chosen by Type. Update sets AlphaValue or AlphaValue2 to
 * 0.1 or 1 from static flags on Player_UI_OnOff. When one of them changes, it writes the Graphic's
 * color, which marks its vertices dirty. Unity UI then rebuilds the mesh and calls ModifyMesh
 * again with the new alpha.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


public class GradientColor : BaseMeshEffect
{
    public Gradient GColor;

    public int Type = 1;
    public bool OnlyLifeText = true;

    public float MinAlphaValue;
    public float AlphaValue;
    public float MaxAlphaValue = 1;
    public float MinAlphaValue2;
    public float AlphaValue2;
    public float MaxAlphaValue2 = 1;
    public float MinAlphaValue3;
    public float AlphaValue3;
    public float MaxAlphaValue3 = 1;

    public override void ModifyMesh(VertexHelper vh)
    {
        List<UIVertex> vertexList = new List<UIVertex>();
        vh.GetUIVertexStream(vertexList);

        // An empty stream would make Min and Max throw, so the mesh is left unchanged.
        if (vertexList.Count == 0)
        {
            return;
        }

        float bottomY = vertexList.Min(t => t.position.y);
        float topY = vertexList.Max(t => t.position.y);

        for (int i = 0; i < vertexList.Count; i++)
        {
            UIVertex vertex = vertexList[i];
            // Example: bottomY -10, topY 10 and y 5 give 0.75. When all vertices share one y,
            // InverseLerp returns 0 and every vertex takes the gradient's start color.
            float normalizePos = Mathf.InverseLerp(bottomY, topY, vertex.position.y);
            // A Type outside 1 to 3 keeps each vertex's own color.
            if (Type == 1)
            {
                Color color2 = GColor.Evaluate(normalizePos);
                vertex.color = new Color(color2.r, color2.g, color2.b, AlphaValue);
            }
            if (Type == 2)
            {
                Color color3 = GColor.Evaluate(normalizePos);
                vertex.color = new Color(color3.r, color3.g, color3.b, AlphaValue2);
            }
            if (Type == 3)
            {
                Color color4 = GColor.Evaluate(normalizePos);
                vertex.color = new Color(color4.r, color4.g, color4.b, AlphaValue3);
            }

            vertexList[i] = vertex;
        }
        vh.Clear();
        vh.AddUIVertexTriangleStream(vertexList);
    }

    private void Update()
    {
        float oldAlpha = AlphaValue, oldAlpha2 = AlphaValue2;
        if (Type == 1)
        {
            if (!Player_UI_OnOff.PlayerPositioning)
            {
                AlphaValue = 0.1f;
            }

            if (Player_UI_OnOff.PlayerPositioning)
            {
                AlphaValue = 1f;
            }
        } 
            
        if (Type == 2)
        {
            if (!Player_UI_OnOff.PlayerPositioning2)
            {
                AlphaValue2 = 0.1f;
            }

            if (Player_UI_OnOff.PlayerPositioning2)
            {
            AlphaValue2 = 1f;
            }
        }

        // The color write happens only on a frame where a compared value moved. For Type 3 neither
        // value moves, so its alpha is just whatever ModifyMesh reads from AlphaValue3.
        if (oldAlpha != AlphaValue || oldAlpha2 != AlphaValue2)
        {
            Graphic g = GetComponent<Graphic>();
            g.color = new Color(g.color.r, g.color.g, g.color.b, Type == 1 ? AlphaValue : AlphaValue2);
        }
    }
}
