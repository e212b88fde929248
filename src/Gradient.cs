/*
 * Recolours a UI graphic's mesh as a vertical gradient. It reads every vertex and finds the lowest
 * and highest y. Each vertex then gets a colour blended from bottomColor to topColor by its
 * relative height.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// 渐变控件
/// </summary>
[AddComponentMenu("UI/Effects/Gradient")]
public class Gradient : BaseMeshEffect
{
    public Color32 topColor = new Color32(248, 217, 44, 255);//顶部颜色
    public Color32 bottomColor = new Color32(255, 255, 255, 255);//底部颜色

    /// <summary>
    /// 修改顶点颜色
    /// </summary>
    /// <param name="vh"></param>
    public override void ModifyMesh(VertexHelper vh)
    {
        if (!IsActive())
        {
            return;
        }

        int count = vh.currentVertCount;
        if (count == 0)
        {
            return;
        }

        // Vertices are copied out first because the blend factor needs the full height range
        // before any colour is written.
        List<UIVertex> vertexList = new List<UIVertex>();
        for (int i = 0; i < count; i++)
        {
            UIVertex uiVertex = new UIVertex();
            vh.PopulateUIVertex(ref uiVertex, i);
            vertexList.Add(uiVertex);
        }

        //求出高度最大和最小的值
        float ymax = vertexList[0].position.y;
        float ymin = vertexList[0].position.y;
        // The else-if is enough, because a y above the current maximum cannot also be below the
        // minimum.
        for (int i = 1; i < count; i++)
        {
            float y = vertexList[i].position.y;
            if (y > ymax)
            {
                ymax = y; //Y值大的进这里
            }
            else if (y < ymin)
            {
                ymin = y;//Y值小的进这里
            }
        }
        // A flat element, all at one height, takes the bottom colour.
        float uiElementHeight = ymax > ymin ? ymax - ymin : 1f;

        //遍历所有高度值进行顶点颜色改变
        for (int i = 0; i < count; i++)
        {
            UIVertex uiVertex = vertexList[i];
            // With ymin 0 and ymax 100, a vertex at y 25 gets t = 0.25, a quarter of the way from
            // bottomColor to topColor; alpha is blended and replaced too.
            Color32 newColor = Color32.Lerp(bottomColor, topColor, (uiVertex.position.y - ymin) / uiElementHeight);
            uiVertex.color = newColor;
            vh.SetUIVertex(uiVertex, i);
        }
    }
}
