/*
 * Draws the layers chosen in splitLayer with a hidden child camera after the main camera's
 * pipeline, into whatever render texture is active. SetLayer strips those layers from the main
 * camera's mask, so they are drawn only by the split camera. OnEnable records the main camera's
 * mask and clear flags and builds the child camera. OnDisable restores both and destroys the
 * child.
 */
using UnityEngine;
using Assets.Plugins.Common;



/// <summary>
/// 通道分离渲染，通道内的物体会被转移到统一的渲染目标，目前建筑场景用得着
/// 仅限Direct实现的平台，因为使用了CopyFrom来拷贝主镜头的渲染步骤
/// </summary>
[RequireComponent(typeof(Camera))]
public class LayerSplitRender : MonoBehaviour, DeferredRenderPipe
{
    private RenderPipeChain _parentChain;
    private int backupCullmask;
    private CameraClearFlags backupClearFlags;
    public LayerMask splitLayer = -1;
    private Camera _splitCamera;

    public void SetLayer(int layermask)
    {
        this.splitLayer = layermask;
        // The mask is derived from the backup taken in OnEnable, not from the current mask, so
        // repeated calls do not compound. For example, backup 0b111 with split 0b010 gives 0b101.
        gameObject.camera.cullingMask = ~(int)this.splitLayer & backupCullmask;
    }

    public void OnEnable()
    {
        RenderPipeChain.AttachPostPipe(gameObject, this);
        // These backups must be taken before anything changes the camera, because OnDisable writes
        // them back.
        backupCullmask = gameObject.camera.cullingMask;
        backupClearFlags = gameObject.camera.clearFlags;

        if (_splitCamera == null)
        {
            GameObject go = new GameObject("SplitCamera");
            go.transform.SetParent(this.gameObject.transform, false);
            _splitCamera = go.AddComponent<Camera>();
            // The child inherits the main camera's settings once here. Only field of view is
            // re-synced each frame in PostRender.
            _splitCamera.CopyFrom(gameObject.camera);
            _splitCamera.clearFlags = CameraClearFlags.Depth; // 不写这个会报Depth are not allowed的渲染错误
            // Disabled, so it draws only through the explicit Render call in PostRender.
            _splitCamera.enabled = false;
        }
    }

    public void OnDisable()
    {
        RenderPipeChain.DetachPostPipe(gameObject, this);
        gameObject.camera.cullingMask = backupCullmask;
        gameObject.camera.clearFlags = backupClearFlags;
        if (_splitCamera != null)
        {
            _splitCamera.gameObject.ExtDestroy();
            _splitCamera = null;
        }
    }

    public void PostRender()
    {
        if (_splitCamera != null)
        {
            if (gameObject.camera != null)
            {
                _splitCamera.fieldOfView = gameObject.camera.fieldOfView;
            }

            // The culling mask and target are set every frame. The split layers then land on the
            // target left active by the earlier pipes.
            _splitCamera.cullingMask = (int)splitLayer;
            _splitCamera.targetTexture = RenderTexture.active;
            _splitCamera.Render();
        }
    }

    public int GetDeferredOrder()
    {
        // Deferred step 1, so it runs early among post pipes.
        return 1;
    }
}
