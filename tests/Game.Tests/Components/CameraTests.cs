/*
 * Runs camera helper components through frames of the widget world and checks where they leave
 * transforms and projections. CameraCurveMove follows Bezier tracks, and CameraNodeMove walks
 * added nodes and calls back at the end. The position limits clamp a local position and a world
 * position. SmoothLookAt turns toward the main camera, and MirrorFlipCamera negates the
 * projection's x scale.
 */
using Game.Tests.Widgets;
using UnityEngine;
using Xunit;

namespace Game.Tests.Components
{
    public class CameraTests : WidgetWorld
    {
        /// <summary>
        /// Two nodes with zero handles make a straight segment. The empty AnimationCurve is the
        /// track's speed curve.
        /// </summary>
        private static BezierCurvePath Line(Vector3 from, Vector3 to)
        {
            BezierCurvePath path = new GameObject("Path").AddComponent<BezierCurvePath>();
            path.Speed = new AnimationCurve();
            path.Nodes = new[] { new BezierCurveNode(from, Vector3.zero), new BezierCurveNode(to, Vector3.zero) };
            return path;
        }

        [Fact]
        public void CurveAndNodeMovesCarryTheCameraAlongTheirPathsAndEnd()
        {
            Camera camera = new GameObject("Camera").AddComponent<Camera>();
            CameraCurveMove curve = camera.gameObject.AddComponent<CameraCurveMove>();
            curve.TargetCamera = camera;
            curve.Tracks = new[] { new CameraTrackData { FadeIn = Line(Vector3.zero, new Vector3(0f, 0f, 9f)),
                LookAtIn = Line(new Vector3(0f, 0f, 20f), new Vector3(0f, 0f, 20f)) } };

            // Track 0 cannot play with the flag false. With true the first call starts it, and a
            // second call while it plays returns false.
            Assert.False(curve.CanPlay(0, false));
            Assert.True(curve.PlayCameraMove(0, true));
            Assert.False(curve.PlayCameraMove(0, true));
            PlayerLoop.RunFrame(0.5f);
            // Halfway through, the camera sits at 0.5 × 9 = 4.5 on z. After another 0.5 s it
            // reaches 9 and stops playing.
            Assert.Equal(new Vector3(0f, 0f, 4.5f), camera.transform.position);
            Assert.True(curve.IsPlaying());
            PlayerLoop.RunFrame(0.5f);
            Assert.Equal(new Vector3(0f, 0f, 9f), camera.transform.position);
            Assert.False(curve.IsPlaying());

            CameraNodeMove nodes = camera.gameObject.AddComponent<CameraNodeMove>();
            nodes.TargetCameraNode = camera.transform;
            // Each node gives a camera position, a look-at point and a 0.1 value.
            nodes.AddNode(new Vector3(5f, 0f, 9f), new Vector3(5f, 0f, 29f), 0.1f);
            nodes.AddNode(new Vector3(5f, 3f, 9f), new Vector3(5f, 3f, 29f), 0.1f);
            int ended = 0;
            Assert.True(nodes.Play(() => ended++));
            Assert.False(nodes.CanPlay());
            // Within 60 frames the end callback fires once and the camera ends within 0.1 of the
            // last node's position.
            RunFrames(60);
            Assert.Equal(1, ended);
            Assert.False(nodes.IsPlaying());
            Assert.True((camera.transform.position - new Vector3(5f, 3f, 9f)).magnitude < 0.1f);
        }

        [Fact]
        public void LimitsClampTheirTargetsAndLookAndMirrorTurnTheCamera()
        {
            GameObject target = new GameObject("Target");
            CameraPositionLimit limit = new GameObject("Limit").AddComponent<CameraPositionLimit>();
            limit.Target = target.transform;
            limit.StartPos = new Vector3(1f, 1f, 1f);
            limit.MinPos = Vector3.zero;
            limit.MaxPos = new Vector3(2f, 2f, 2f);
            GameObject box = new GameObject("Box");
            box.transform.position = new Vector3(10f, 0f, 0f);
            box.AddComponent<BoxCollider>().size = new Vector3(4f, 4f, 4f);
            GameObject node = new GameObject("Node");
            box.AddComponent<NodePositionLimit>().Targets = new[] { node.transform };
            RunFrames(1);
            // On the first frame the limit moves its target to StartPos.
            Assert.Equal(new Vector3(1f, 1f, 1f), target.transform.localPosition);

            target.transform.localPosition = new Vector3(5f, -1f, 1.5f);
            node.transform.position = new Vector3(20f, 1f, -9f);
            RunFrames(1);
            // Each axis is clamped to [MinPos, MaxPos] independently: x 5 becomes 2, y -1 becomes
            // 0, and z 1.5 stays.
            Assert.Equal(new Vector3(2f, 0f, 1.5f), target.transform.localPosition);
            // The node is clamped to the box bounds, center 10 ± 2 on x and ±2 on y and z. x 20
            // becomes 12, y 1 stays, and z -9 becomes -2.
            Assert.Equal(new Vector3(12f, 1f, -2f), node.transform.position);

            Camera main = new GameObject("Main").AddComponent<Camera>();
            main.gameObject.tag = "MainCamera";
            main.transform.position = new Vector3(10f, 5f, 0f);
            SmoothLookAt look = new GameObject("Sign").AddComponent<SmoothLookAt>();
            look.Y = true;
            main.gameObject.AddComponent<MirrorFlipCamera>();
            Matrix4x4 projection = main.projectionMatrix;
            RunFrames(1);
            // With Y set, the sign at the origin only yaws toward the camera at (10, 5, 0), giving
            // 90° about y with no pitch.
            Assert.True(Vector3.Distance(new Vector3(0f, 90f, 0f), look.transform.localEulerAngles) < 0.01f);
            // The flip negates m00 without enabling GL.invertCulling. After a second frame m00 is
            // still negated relative to the original, not flipped back.
            Assert.Equal(-projection.m00, main.projectionMatrix.m00);
            Assert.False(GL.invertCulling);
            RunFrames(1);
            Assert.Equal(-projection.m00, main.projectionMatrix.m00);
        }
    }
}
