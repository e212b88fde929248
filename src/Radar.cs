/*
 * Builds a flat polygon mesh whose vertex distances from the centre scale separately, like a radar
 * chart. SetVertices puts vertex 0 at the centre and the rest on a radius-45 circle, and lays out
 * a triangle fan. Apply scales each vertex by scale times (baseSize plus its edge size) and writes
 * the mesh. SetVerticeLength and SetEdgeSizes only change the arrays; Fresh must be called to show
 * them.
 */
using UnityEngine;

public class Radar : MonoBehaviour
{
    public float scale = 1f;   
    [Tooltip("边数为数组长度减1")]
    Vector3[] vertices = new Vector3[6];
    /// <summary>
    /// Per-vertex extra size; index 0 is the centre.
    /// </summary>
    float[] edgeSizes = new float[6];
    public float baseSize =0.01f;
    float pi = 3.1415f;
    private int VERTICES_COUNT;
    private int[] triangles;
    MeshFilter meshFilter;
    Mesh mesh;
    void Start()
    {
        CreateMesh();
        SetVertices();
    }
    void OnGUI()
    {

    }
    void CreateMesh()
    {
        meshFilter = GetComponent<MeshFilter>();
        mesh = meshFilter.mesh;
    }

    void SetVertices()
    {
        VERTICES_COUNT = vertices.Length;
        // The centre vertex is not a side, so five sides need six vertices.
        int sides = VERTICES_COUNT - 1;
        triangles = new int[sides * 3];

        // make mesh
        vertices[0] = new Vector3(0, 0, 1);
        vertices[1] = new Vector3(45, 0, 1);
        float degree = 360f / sides;
        for (int i = 1; i < vertices.Length; i++)
        {
            float x, y, radians;
            // Vertex i sits at (i - 1) * 360 / sides degrees. With 5 sides that is 0, 72, 144, 216
            // and 288.
            radians = GetRadians(degree * (i - 1));
            x = 45 * Mathf.Cos(radians);
            y = 45 * Mathf.Sin(radians);
            vertices[i] = new Vector3(x, y, 1);

        }
        int n = 0;
        int n2 = 0;
        // Every third entry is the centre. The other two step round the rim and wrap to 1 at
        // VERTICES_COUNT. With 6 vertices this gives (0,1,2), (0,2,3), (0,3,4), (0,4,5) and
        // (0,5,1).
        for (int i = 0; i < triangles.Length; ++i)
        {
            if (i % 3 == 0)
            {
                triangles[i] = 0;
                n2 = n;
                n++;
            }
            else
            {
                n2 += 1;
                if (n2 == VERTICES_COUNT)
                    n2 = 1;
                triangles[i] = n2;
            }
        }
    }

    float GetRadians(float angle)
    {
        return pi / 180f * angle;
    }

    void Apply()
    {
        //generate mesh data
        Vector3[] val = new Vector3[vertices.Length];
        for (int i = 0; i < vertices.Length; i++)
        {
            // Example: scale 1, baseSize 0.01 and edge size 0.02 put a rim vertex 45 * 0.03 = 1.35
            // from the centre.
            val[i] = vertices[i] * vertices[i].z * scale * (baseSize + edgeSizes[i]);
        }

        if (mesh == null)
        {
            CreateMesh();
        }
        // write mesh data
        mesh.Clear(); // the old triangles may index past the new vertices
        mesh.vertices = val;
        mesh.triangles = triangles;
    }

    public void SetVerticeLength(int num)
    {
        // Fewer than 3 sides is ignored. Edge sizes reset to zero.
        if (num >= 3)
        {
            vertices = new Vector3[num + 1];
            edgeSizes = new float[num + 1];
            SetVertices();
        }
    }

    public void SetEdgeSizes(int i, float value)
    {
        // Indices at or past the array length are ignored.
        if (edgeSizes.Length > i)
        {
            edgeSizes[i] = value;
        }
    }

    public void Fresh()
    {
        Apply();
    }
}
