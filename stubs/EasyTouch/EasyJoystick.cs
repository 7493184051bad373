// Stands in for the EasyTouch virtual joystick: there is no touch screen, so a drag is handed in through Drag (the
// stand-in's own entry point) and reported, as the joystick does, through On_JoystickMove with a MovingJoystick.
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
    public delegate void JoystickMoveHandler(MovingJoystick move);

    public static event JoystickMoveHandler On_JoystickMove;

    public string JoystickName = "New joystick";
    /// <summary>Radius of the joystick's zone in pixels: a drag this far gives a full axis.</summary>
    public float ZoneRadius = 100f;
    /// <summary>Value per axis at full deflection.</summary>
    public Vector2 Speed = Vector2.one;

    /// <summary>The touch has moved offset pixels from the joystick's centre.</summary>
    public void Drag(Vector2 offset)
    {
        Vector2 axis = offset / ZoneRadius;
        if (axis.magnitude > 1f) axis = axis.normalized;
        if (On_JoystickMove != null) On_JoystickMove(CreateEvent(axis));
    }

    private MovingJoystick CreateEvent(Vector2 axis)
    {
        MovingJoystick move = new MovingJoystick();
        move.joystickName = JoystickName;
        move.joystickAxis = axis;
        move.joystickValue = new Vector2(axis.x * Speed.x, axis.y * Speed.y);
        move.joystick = this;
        return move;
    }
}
