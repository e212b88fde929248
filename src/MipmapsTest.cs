/*
 * Debug overlay that takes the main texture of this object's MeshRenderer material. On each OnGUI
 * pass it shows the texture's mipmap streaming state and bias, with buttons that shift the bias by
 * one.
 */
using UnityEngine;

public class MipmapsTest : MonoBehaviour
{
    public static MeshRenderer mr;
    public static Texture2D texture;

    void Start()
    {
        mr = GetComponent<MeshRenderer>();
        // The cast gives null for a main texture that is not a Texture2D, and OnGUI reads this
        // field on every pass.
        texture = mr.material.mainTexture as Texture2D;
    }

    private void OnGUI()
    {
        GUILayout.Label("<size=40>requestedMipmapLevel  " + texture.requestedMipmapLevel + "</size>");
        GUILayout.Label("<size=40>当前实际加载的mipmap等级 " + texture.desiredMipmapLevel + "</size>");
        GUILayout.Label("<size=40>streamingMipmaps " + texture.streamingMipmaps + "</size>");
        GUILayout.Label("<size=40>loadedMipmapLevel" + texture.loadedMipmapLevel + "</size>");
        GUILayout.Label("<size=40>loadingMipmapLevel " + texture.loadingMipmapLevel + "</size>");
        GUILayout.Label("<size=40>streamingMipmapsPriority " + texture.streamingMipmapsPriority + "</size>");
        GUILayout.Label("<size=40>mipMapBias " + texture.mipMapBias + "</size>");

        if (GUILayout.Button("<size=40>调整mipmap等级(模糊) +</size>"))
        {
            // A positive bias samples smaller, blurrier mip levels; each press moves the choice by
            // about one level.
            texture.mipMapBias += 1.0f;
        }
        if (GUILayout.Button("<size=40>调整mipmap等级(清楚) -</size>"))
        {
            texture.mipMapBias -= 1.0f;
        }
    }

}
