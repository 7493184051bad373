/*
 * Holds inspector-set distance, FOV, position and rotation for a hero camera, and also runs in
 * edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraController : MonoBehaviour {

	//英雄
	public GameObject Hero;
	//镜头与人的距离
	public float CameraDistance;
	//镜头FOV 30~90
	public float FOV;
	//镜头位置
	public Vector3 CameraPosition;
	//镜头角度
	public Vector3 CameraRotation;

	public void LookAt()
	{

	}
}
