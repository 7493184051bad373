// Stands in for the Spine runtime: the list type timelines fill with events (the game's files only name the type).
using System.Collections.Generic;

namespace Spine
{
    public class ExposedList<T> : List<T>
    {
    }
}
