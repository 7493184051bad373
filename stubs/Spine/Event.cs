// Stands in for the Spine runtime: an event fired by an animation timeline (the game's files only name the type).
namespace Spine
{
    public class Event
    {
    }
}
