/*
 * Holds one joystick's state; Axis2Angle measures the heading clockwise from up, so axis (1,0)
 * gives 90.
 */
using UnityEngine;

public class MovingJoystick
{
    public string joystickName;
    public Vector2 joystickAxis;
    public Vector2 joystickValue;
    public EasyJoystick joystick;


    public float Axis2Angle(bool inDegree = true)
	{
		float value = Mathf.Atan2(joystickAxis.x, joystickAxis.y);
		
		if (inDegree)
		{
			return value * Mathf.Rad2Deg;
		}
		else
		{
			return value;
		}
	}
}
