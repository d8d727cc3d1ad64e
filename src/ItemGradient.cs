/*
 * Recolours a UI mesh with a vertical gradient. ModifyMesh reads the vertex stream and maps each
 * vertex's height, between the lowest and highest vertex, onto GColor. It then writes the
 * triangles back with every vertex's alpha taken from AlphaValue.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ItemGradient : BaseMeshEffect
{
    public Gradient GColor;
    public int Type = 1;
    // UILifeText 한정
    public bool OnlyLifeText = true;

    public float MinAlphaValue = 0.0f;
    public float AlphaValue = 0.0f;

    public float MaxAlphaValue = 1f;



    public float MinAlphaValue2 = 0.0f;
    public float AlphaValue2 = 0.0f;

    public float MaxAlphaValue2 = 1f;



    public float MinAlphaValue3 = 0.0f;
    public float AlphaValue3 = 0.0f;

    public float MaxAlphaValue3 = 1f;


    public override void ModifyMesh(VertexHelper vh)
    {
        List<UIVertex> vertices = new List<UIVertex>(); // 버텍스(점) 를 담는 리스트 생성
        // An empty stream makes the LINQ Min and Max below throw InvalidOperationException.
        vh.GetUIVertexStream(vertices); // uiMesh에게 버텍스 배열 전달, 정점 배열을 오브젝트에서 가져옴

        // 버텍스가 참조할 상단값과 아래값을 찾는다.
        float bottom = vertices.Min(t => t.position.y); // 최솟값
        float top = vertices.Max(t => t.position.y); // 최대값

        // 그라디언트 버텍스에 칠하기
        for(int ii = 0; ii < vertices.Count; ++ii)
        {
            UIVertex v = vertices[ii];
            // With bottom -10 and top 30, a vertex at y 10 maps to 0.5 and gets the gradient's
            // middle colour. If bottom equals top, InverseLerp returns 0 and every vertex takes
            // the start colour.
            float gradientEval = Mathf.InverseLerp(bottom, top, v.position.y); // 버텍스 높이에 따른 그라디언트 위치
            Color gradientColor = GColor.Evaluate(gradientEval);
            // The gradient's own alpha is dropped; AlphaValue, from 0 to 1, sets the opacity of
            // every vertex.
            v.color = new Color(gradientColor.r, gradientColor.g, gradientColor.b, AlphaValue);
            vertices[ii] = v;
        }

        // The stream is a flat triangle list, so the mesh is cleared and rebuilt with
        // AddUIVertexTriangleStream rather than edited in place.
        vh.Clear(); // vh = UI버텍션 데이터가 있는곳
        vh.AddUIVertexTriangleStream(vertices); // 새 데이타 넣기
    }

    void Update()
    {
    }
}
