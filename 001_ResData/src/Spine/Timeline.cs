namespace Spine {
/// <summary>
/// Event-style timelines fire over the half-open range after lastTime up to time, so passing -1 on
/// first use makes frame 0 fire; skipping it loses events at time 0.
/// </summary>
public interface Timeline {
	/// <summary>Sets the value(s) for the specified time.</summary>
	/// <param name="skeleton">The skeleton the timeline is being applied to. This provides access to the bones, slots, and other skeleton components the timeline may change.</param>
	/// <param name="lastTime">The last time the timeline was applied. Timelines such as EventTimeline trigger only at specific times rather than every frame. In that case, the timeline triggers everything between lastTime (exclusive) and time (inclusive). Pass -1 the first time an animation is applied to ensure frame 0 is triggered.</param>
	/// <param name="time">The time within the animation. Most timelines find the key before and the key after this time so they can interpolate between the keys.</param>
	/// <param name="events">May be null. If not null, the timeline will add any Events it fires to the list.</param>
	/// <param name="alpha">0 applies the current or setup values. 1 applies the timeline values. Between 0 and 1 applies values between the current or setup values and the timeline values. By adjusting alpha over time, an animation can be mixed in or out. alpha can also be useful to apply animations on top of each other (layering).</param>
	void Apply (Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha);
}
}
