using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using UnityEngine.Serialization;

/// <summary>
/// 自定义Mask
/// </summary>
public class EffectMask : Mask
{
    //----------------------------Override Start----------------------------
    [System.NonSerialized]
    private Material c_MaskMaterial;
    [System.NonSerialized]
    private Material c_UnmaskMaterial;

    protected override void OnDisable()
    {
        base.OnDisable();

        if (graphic != null)
        {
            graphic.SetMaterialDirty();                     // 刷新 graphic 材质。能让遮罩区域的子节点的材质刷新
            // Clears the renderer's stencil pop pass so nothing is popped after the mask is off.
            graphic.canvasRenderer.hasPopInstruction = false;
            graphic.canvasRenderer.popMaterialCount = 0;
        }

        StencilMaterial.Remove(c_MaskMaterial); // 移除遮罩材质。能让遮罩区域的子节点的材质刷新
        c_MaskMaterial = null;
        StencilMaterial.Remove(c_UnmaskMaterial);
        c_UnmaskMaterial = null;

        MaskUtilities.NotifyStencilStateChanged(this);      // 重绘遮罩。能让遮罩区域外的节点恢复正常
    }

    public override Material GetModifiedMaterial(Material baseMaterial)
    {
        if (!MaskEnabled())
        {
            return baseMaterial;
        }

        // Stencil ref 1 with Replace/Always writes 1 wherever this graphic draws. A colour mask of
        // 0 fills the stencil but leaves the mask graphic itself invisible. Under other masks it
        // writes its own bit only where all the parents' bits are set.
        int stencilDepth = MaskUtilities.GetStencilDepth(transform, MaskUtilities.FindRootSortOverrideCanvas(transform));
        int desiredStencilBit = 1 << stencilDepth;
        var newMaterial = stencilDepth == 0
            ? StencilMaterial.Add(baseMaterial, 1, StencilOp.Replace, CompareFunction.Always, showMaskGraphic ? ColorWriteMask.All : 0)
            : StencilMaterial.Add(baseMaterial, desiredStencilBit | (desiredStencilBit - 1), StencilOp.Replace, CompareFunction.Equal, showMaskGraphic ? ColorWriteMask.All : 0, desiredStencilBit - 1, desiredStencilBit | (desiredStencilBit - 1));
        // The old material is released only after the new one is added, so an identical shared
        // entry keeps its reference count and is not destroyed and rebuilt.
        StencilMaterial.Remove(c_MaskMaterial);
        c_MaskMaterial = newMaterial;

        return c_MaskMaterial;
    }
    //----------------------------Override End----------------------------
}
