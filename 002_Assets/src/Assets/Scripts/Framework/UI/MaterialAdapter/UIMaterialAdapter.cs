/*
 * Base for components that own material copies for some kind of renderer and apply UI clipping and
 * ordering to them. Subclasses supply the materials through GetMaterials; the base version logs an
 * error and returns null, which turns the shared setters into no-ops. The setters swap each
 * material to the clip or circle clip shader mapped by the ClipShaderDict singleton. They then
 * write the area vector when the shader exposes the matching property. CollectMeshMaterial is a
 * shared helper that clones a mesh renderer's materials into a list.
 */
using System.Collections.Generic;
using UnityEngine;

using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.UI.MaterialAdapter
{
    /// <summary>
    /// 材质适配器
    /// 用于多种种类的模型设置材料和shader修改
    /// MeshMaterialAdapter
    /// UGUIMaterialAdapter
    /// LineRendererMaterialAdapter
    /// </summary>
    public abstract class UIMaterialAdapter : MonoBehaviour
    {
        /// <summary>
        /// 不裁剪
        /// </summary>
        public const int ClipTypeNone = 0;
        /// <summary>
        /// 圆形裁剪区域
        /// </summary>
        public const int ClipTypeCircle = 1;
        /// <summary>
        /// 三角形裁剪区域
        /// </summary>
        public const int ClipTypeTriangle = 2;
        /// <summary>
        /// 矩形裁剪区域
        /// </summary>
        public const int ClipTypeRectangle = 3;
        /// <summary>
        /// 平行四边形裁剪区域
        /// </summary>
        public const int ClipTypeParallelogram = 4;

        /// <summary>
        /// Cached transform; the getter fills it on first use and again whenever it reads as null.
        /// </summary>
        Transform _transform;
        public Transform CachedTransform
        {
            get
            {
                if (_transform == null)
                {
                    _transform = transform;
                }
                return _transform;
            }
        }

        protected UIMaterialAdapter()
        { }

        /// <summary>
        /// 设置渲染队列
        /// queue越大，渲染层级越低
        /// </summary>
        /// <param name="renderQueue"></param>
        public virtual void SetRenderQueue(int renderQueue)
        {
            // Applied to every non-null material; ClipWidget supplies the value from neighbouring
            // widgets' draw calls.
            var materials = GetMaterials();

            if (materials != null)
            {
                for (var i = 0; i < materials.Length; i++)
                {
                    var m = materials[i];
                    if (m != null)
                    {
                        m.renderQueue = renderQueue;
                    }
                }
            }
        }

        /// <summary>
        /// 设置裁剪区域
        /// </summary>
        /// <param name="clipArea"></param>
        public virtual void SetClipArea(Vector4 clipArea)
        {
            var materials = GetMaterials();
            if (materials != null)
            {
                for (var i = 0; i < materials.Length; i++)
                {
                    var m = materials[i];
                    if (m != null)
                    {
                        // Unmapped shaders return null and are left alone. Because the lookup keys
                        // on the current shader, a material already swapped only changes again if
                        // its clip shader is itself listed as an original.
                        var newShader = MonoSingleton<ClipShaderDict>.GetInstance().GetClipShader(m.shader);
                        if (newShader != null)
                        {
                            m.shader = newShader;
                        }
                        // The vector is only written where the shader declares _Area, so materials
                        // without that property are skipped.
                        if (m.HasProperty("_Area"))
                        {
                            m.SetVector("_Area", clipArea);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置裁剪区域
        /// </summary>
        /// <param name="clipArea"></param>
        public virtual void SetCircleClipArea(Vector4 clipArea)
        {
            var materials = GetMaterials();
            if (materials != null)
            {
                for (var i = 0; i < materials.Length; i++)
                {
                    var m = materials[i];
                    if (m != null)
                    {
                        // Uses the circle entry of the same mapping; ClipCircleWidget fills the
                        // vector as centre x, centre y, squared radius and YFactor.
                        var newShader = MonoSingleton<ClipShaderDict>.GetInstance().GetCircleClipShader(m.shader);
                        if (newShader != null)
                        {
                            m.shader = newShader;
                        }
                        if (m.HasProperty("_CircleArea"))
                        {
                            m.SetVector("_CircleArea", clipArea);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 解析MeshRenderer上的Material
        /// </summary>
        /// <param name="cpt"></param>
        public void CollectMeshMaterial(MeshRenderer cpt, List<Material> materialList)
        {
            if (cpt == null || materialList == null)
            {
                return;
            }
            var r = cpt.renderer;
            if (r == null)
            {
                return;
            }
            // Each shared material is cloned and the clones are assigned back, so later shader and
            // property edits do not alter the shared asset or other renderers using it.
            var materials = r.sharedMaterials;
            if (materials != null)
            {
                var materialArray = new Material[materials.Length];
                for (var i = 0; i < materials.Length && i < materialArray.Length; i++)
                {
                    materialArray[i] = new Material(materials[i]);
                }
                r.materials = materialArray;
                materialList.AddRange(materialArray);
            }
        }

        /// <summary>
        /// 设置裁剪区域
        /// </summary>
        public virtual void SetClip(int type, Vector4 parameter0, Vector4 parameter1, Vector4 parameter2)
        { }
        /// <summary>
        /// 设置透明度
        /// </summary>
        /// <param name="fadeIntensity"></param>
        public virtual void SetFade(float fadeIntensity)
        { }

        /// <summary>
        /// 恢复材质到原始状态
        /// </summary>
        public virtual void Restore()
        { }

        /// <summary>
        /// 获取所有材质
        /// </summary>
        /// <returns></returns>
        public virtual Material[] GetMaterials()
        {
            // Reached only when a subclass does not override; the null result makes every caller
            // in this class skip its work.
            Log.LogE("UIMaterialAdapter.GetMaterials : don't call this function");
            return null;
        }
    }
}
