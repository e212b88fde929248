// Stand-in for Unity's Standard Assets image effects: PostEffectsBase (support checks and material
// set-up for post effects) and BloomOptimized.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class PostEffectsBase : MonoBehaviour
    {
        protected bool isSupported = true;

        protected void Start()
        {
            CheckResources();
        }

        public virtual bool CheckResources()
        {
            return isSupported;
        }

        /// <summary>Returns the given material while it still uses the shader, else a new one; null for no shader.</summary>
        protected Material CheckShaderAndCreateMaterial(Shader s, Material m2Create)
        {
            if (!s || !s.isSupported)
            {
                return null;
            }
            return m2Create && m2Create.shader == s ? m2Create : new Material(s);
        }

        protected bool CheckSupport(bool needDepth)
        {
            isSupported = SystemInfo.supportsImageEffects;
            if (!isSupported)
            {
                enabled = false;
            }
            return isSupported;
        }

        protected void ReportAutoDisable()
        {
            Debug.LogWarning("The image effect " + ToString() + " has been disabled as it's not supported on the current platform.");
        }
    }

    public class BloomOptimized : PostEffectsBase { }
}
