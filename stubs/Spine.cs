// Stand-in for Spine-Unity: only the types, nested delegates and interfaces that the game's Lua
// binder and delegate factory name.
namespace Spine.Unity
{
    public interface ISkeletonAnimation { }
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animatedSkeletonComponent);
    public struct MeshGeneratorBuffers { }
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);
    public class SkeletonRendererInstruction { }

    public class SkeletonRenderer : UnityEngine.MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SkeletonRendererInstruction currentInstructions);
    }

    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation { }
}
