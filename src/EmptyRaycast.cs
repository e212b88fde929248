namespace LuaFramework
{
    public class EmptyRaycast : UnityEngine.UI.MaskableGraphic
    {
    }
}
