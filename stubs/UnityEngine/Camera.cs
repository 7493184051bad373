// Part of the stand-in of the Unity engine: a camera keeps its settings and maps points between world, viewport and
// screen space (perspective or orthographic, looking along its transform's forward); it renders nothing.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public int cullingMask { get; set; } = -1;
        public float depth { get; set; }
        /// <summary>The viewport on the screen, in fractions of the screen's size.</summary>
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public Color backgroundColor { get; set; }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        /// <summary>Where the camera renders to; null for the screen.</summary>
        public RenderTexture targetTexture { get; set; }
        private Matrix4x4? m_ProjectionMatrix;
        /// <summary>From the camera's settings unless a matrix was set (then kept until set again).</summary>
        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (m_ProjectionMatrix.HasValue) return m_ProjectionMatrix.Value;
                if (!orthographic) return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
                Matrix4x4 m = Matrix4x4.identity;
                float range = farClipPlane - nearClipPlane;
                m.m00 = 1f / (orthographicSize * aspect);
                m.m11 = 1f / orthographicSize;
                m.m22 = -2f / range;
                m.m23 = -(farClipPlane + nearClipPlane) / range;
                return m;
            }
            set { m_ProjectionMatrix = value; }
        }

        /// <summary>Back to the matrix of the camera's settings.</summary>
        public void ResetProjectionMatrix() { m_ProjectionMatrix = null; }

        /// <summary>worldToCameraMatrix always follows the transform here: nothing to reset.</summary>
        public void ResetWorldToCameraMatrix() { }

        public Shader replacementShader { get; private set; }

        /// <summary>
        /// Renders the camera once by hand: its object's scripts get OnPreCull, OnPreRender and OnPostRender, as they do
        /// each frame for the enabled cameras (PlayerLoop); the stand-in draws nothing.
        /// </summary>
        public void Render()
        {
            PlayerLoop.RenderCamera(this);
        }
        public void SetReplacementShader(Shader shader, string replacementTag) { replacementShader = shader; }

        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; orthographic = other.orthographic; orthographicSize = other.orthographicSize;
            nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; cullingMask = other.cullingMask; depth = other.depth;
            rect = other.rect; backgroundColor = other.backgroundColor; clearFlags = other.clearFlags; renderingPath = other.renderingPath;
            targetTexture = other.targetTexture; m_ProjectionMatrix = other.m_ProjectionMatrix;
            transform.position = other.transform.position; transform.rotation = other.transform.rotation;
        }

        /// <summary>The enabled cameras on active objects.</summary>
        public static Camera[] allCameras
        {
            get
            {
                var list = new System.Collections.Generic.List<Camera>();
                foreach (GameObject go in PlayerLoop.GameObjects)
                {
                    Camera c = go.activeInHierarchy ? go.GetComponent<Camera>() : null;
                    if ((object)c != null && c.enabled) list.Add(c);
                }
                return list.ToArray();
            }
        }

        /// <summary>World to camera space, which looks down -z as the engine's camera space does.</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * transform.worldToLocalMatrix; }
        }

        /// <summary>The old name of main.</summary>
        public static Camera mainCamera { get { return main; } }

        /// <summary>The first enabled camera tagged MainCamera on an active object.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in PlayerLoop.GameObjects)
                {
                    if (go.tag != "MainCamera" || !go.activeInHierarchy) continue;
                    Camera c = go.GetComponent<Camera>();
                    if ((object)c != null && c.enabled) return c;
                }
                return null;
            }
        }

        public Rect pixelRect
        {
            get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
        }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }
        public float aspect { get { Rect r = pixelRect; return r.height == 0f ? 1f : r.width / r.height; } }

        // Half the height of the view at the given distance in front of the camera.
        private float HalfHeight(float distance)
        {
            return orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * distance;
        }

        /// <summary>(0,0) is the bottom left of the viewport, (1,1) the top right; z is the distance in front of the camera.</summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight(local.z);
            if (h == 0f) return new Vector3(0.5f, 0.5f, local.z);
            return new Vector3(0.5f + local.x / (h * aspect) * 0.5f, 0.5f + local.y / h * 0.5f, local.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float h = HalfHeight(position.z);
            Vector3 local = new Vector3((position.x - 0.5f) * 2f * h * aspect, (position.y - 0.5f) * 2f * h, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            Rect r = pixelRect;
            return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
        }

        /// <summary>The ray from the near plane through the screen point, away from the camera.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ScreenToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(near, far - near);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return ViewportToWorldPoint(new Vector3(r.width == 0f ? 0f : (position.x - r.x) / r.width, r.height == 0f ? 0f : (position.y - r.y) / r.height, position.z));
        }
    }
}
