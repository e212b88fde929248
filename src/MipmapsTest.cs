using UnityEngine;

public class MipmapsTest : MonoBehaviour
{
    /// <summary>
    /// Static, so the last instance to run Start decides what every panel shows.
    /// </summary>
    public static MeshRenderer mr;
    public static Texture2D t1;

    void Start()
    {
        mr = GetComponent<MeshRenderer>();
        t1 = mr.material.mainTexture as Texture2D;
    }

    private void OnGUI()
    {
        GUILayout.Label("<size=40>requestedMipmapLevel  " + t1.requestedMipmapLevel + "</size>");
        GUILayout.Label("<size=40>当前实际加载的mipmap等级 " + t1.desiredMipmapLevel + "</size>");
        GUILayout.Label("<size=40>streamingMipmaps " + t1.streamingMipmaps + "</size>");
        GUILayout.Label("<size=40>loadedMipmapLevel" + t1.loadedMipmapLevel + "</size>");
        GUILayout.Label("<size=40>loadingMipmapLevel " + t1.loadingMipmapLevel + "</size>");
        GUILayout.Label("<size=40>streamingMipmapsPriority " + t1.streamingMipmapsPriority + "</size>");
        GUILayout.Label("<size=40>mipMapBias " + t1.mipMapBias + "</size>");

        if (GUILayout.Button("<size=40>调整mipmap等级(模糊) +</size>"))
        {
            // Bias changes the texture itself, so every material using it is affected. Positive
            // picks smaller, blurrier mips; negative picks sharper ones.
            t1.mipMapBias += 1.0f;
        }
        if (GUILayout.Button("<size=40>调整mipmap等级(清楚) -</size>"))
        {
            t1.mipMapBias -= 1.0f;
        }
    }

}
