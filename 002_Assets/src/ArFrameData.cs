/*
 * Fixes the byte layout of one AR frame: two matrices, ambient light, texture handles, field of
 * view and validity counts, each at an explicit offset.
 */
using UnityEngine;
using System.Runtime.InteropServices;    

    [StructLayout(LayoutKind.Explicit)]
public struct ArFrameData
{
    [FieldOffset(   0)]
    public Matrix4x4 transform;

    [FieldOffset(  64)]
    public  Matrix4x4 detectedPlane;

    /// <summary>
    /// 128 is two 4x4 float matrices of 64 bytes each.
    /// </summary>
    [FieldOffset(128)]
    public float lightAmbient;

    //YCbCr
    [FieldOffset(132)]
    public int YCbCryTexHandle;
    [FieldOffset(136)]
    public int YCbCrchromaTexHandle;
    //场景的内参信息
    [FieldOffset(140)]
    public float fovX;
    [FieldOffset(144)]
    public float fovY;

    [FieldOffset(148)]
    public int valid; //用来判断当前AR 帧数据是否可用的一个标识
    //检测的平面数量
    [FieldOffset(152)]
    public int planeValidCount;
}
