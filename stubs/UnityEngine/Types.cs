// Stand-in for the rest of Unity's UnityEngine API that the game's Lua binder and delegate factory
// name: empty types of the kind Unity has, and the nested delegate types.
namespace UnityEngine
{
    public class Rigidbody : Component { }
    public class Rigidbody2D : Component { }
    public class AudioBehaviour : Behaviour { }
    public class AudioSource : AudioBehaviour { }
    public class Canvas : Behaviour { public delegate void WillRenderCanvases(); }
    public class CanvasGroup : Behaviour { }
    public class LineRenderer : Renderer { }
    public class TrailRenderer : Renderer { }
    public class TrackedReference { }
    public class Application
    {
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public delegate void LowMemoryCallback();
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
    }
    public class Physics { }
    public class Collider : Component { }
    public class Resources { }
    public class CustomYieldInstruction { }
    public class WWW : CustomYieldInstruction { }
    public class Screen { }
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
    public class AssetBundle : Object { }
    public class ParticleSystem : Component { public struct MainModule { } }
    public class AsyncOperation { }
    public enum LightType { Spot, Directional, Point }
    public class SleepTimeout { }
    public class Animator : Behaviour { }
    public class Input { }
    public enum KeyCode { None = 0, Space = 32, Escape = 27 }
    public class SkinnedMeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { }
    public class TextMesh : Component { }
    public class TextAsset : Object { }
    public enum Space { World, Self }
    public enum RuntimePlatform { OSXEditor = 0, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public class BoxCollider : Collider { }
    public class MeshCollider : Collider { }
    public class SphereCollider : Collider { }
    public class CharacterController : Collider { }
    public class CapsuleCollider : Collider { }
    public class Animation : Behaviour { }
    public class AnimationClip : Object { }
    public struct AnimatorClipInfo { }
    public class AnimationState : TrackedReference { }
    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }
    public struct AnimatorStateInfo { }
    public enum AnimationBlendMode { Blend, Additive }
    public enum QueueMode { CompleteOthers, PlayNow = 2 }
    public enum PlayMode { StopSameLayer, StopAll = 4 }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }
    public class QualitySettings : Object { }
    public class RenderSettings : Object { }
    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }
    public class RectTransform : Transform { public delegate void ReapplyDrivenProperties(RectTransform driven); }
    public class Font : Object { public delegate void FontTextureRebuildCallback(); }
    public class Sprite : Object { }
    public class ParticleSystemRenderer : Renderer { }
    public enum LogType { Error, Assert, Warning, Log, Exception }
    public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }
    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public struct Rect { }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public class Terrain : Behaviour { }
    public struct Matrix4x4 { }
    public class ScreenCapture { }
    public enum VerticalWrapMode { Truncate, Overflow }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public class MaterialPropertyBlock { }
    public class GL { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public abstract class UnityEventBase { }
    public class UnityEvent<T0> : UnityEventBase { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }
    public enum LoadSceneMode { Single, Additive }
    public class SceneManager { }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        public delegate void ErrorEventHandler(VideoPlayer source, string message);
        public delegate void TimeEventHandler(VideoPlayer source, double seconds);
        public delegate void FrameReadyEventHandler(VideoPlayer source, long frameIdx);
    }
    public enum VideoRenderMode { CameraFarPlane, CameraNearPlane, RenderTexture, MaterialOverride, APIOnly }
}
