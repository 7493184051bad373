// Stands in for the Spine runtime: a bone of a skeleton keeps its name and world values; nothing poses it.
namespace Spine
{
    public class Bone
    {
        public string Name;
        public float WorldX;
        public float WorldY;
        public float WorldRotation;
        public float WorldScaleX = 1f;
        public float WorldScaleY = 1f;
    }
}
