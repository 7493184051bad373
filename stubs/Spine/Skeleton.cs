// Stands in for the Spine runtime: a skeleton instance keeps its bones and flips; FindBone looks a bone up by name.
namespace Spine
{
    public class Skeleton
    {
        public ExposedList<Bone> Bones = new ExposedList<Bone>();
        public bool FlipX;
        public bool FlipY;

        public Bone FindBone(string boneName)
        {
            return Bones.Find(bone => bone.Name == boneName);
        }
    }
}
