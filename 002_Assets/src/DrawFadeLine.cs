/*
 * Animates a flat quad of width LineWidth between two points. InitWithData fixes the endpoints,
 * the growth per second and a side direction, and must come before BeginFadeInAni. Update then
 * grows the quad from the start point to the end over FadeTotalTime. After BeginFadeOutAni it
 * shrinks the quad back over the same time and invokes a callback once. DrawLine rebuilds the one
 * reused mesh every frame.
 */
using System;
using UnityEngine;
using XLua;

//绘制Mesh，并且指定画出线的动画效果
[Hotfix]
public class DrawFadeLine : MonoBehaviour 
{
    public MeshFilter meshFilter;
    public MeshRenderer meshRender;

    public float LineWidth = 20;
    public float FadeTotalTime = 0.4f;

    Vector3 mBeginPos;
    Vector3 mEndPos;
    Vector3 mFadeSpeed = Vector3.zero;

    float mFadedTime;
    Mesh mMesh;

    State mCurState;
    Action<DrawFadeLine> mFadeOutEndHandler;

    void Awake()
    {
        if (this.meshFilter == null)
        {
            this.meshFilter = this.GetComponent<MeshFilter>();
        }
        if (this.meshRender == null)
        {
            this.meshRender = this.GetComponent<MeshRenderer>();
        }
        this.meshRender.enabled = false;
    }

    void OnEnable() 
    {
        this.meshRender.enabled = false;    
    }

	void Update () 
    {
        // Only the two animating states do work; idle or finished lines keep their last mesh.
        if (mCurState == State.None || mCurState == State.FadeInEnd || mCurState == State.FadeOutEnd)
            return;

        //渐变绘线画出的过程
        if (mCurState == State.FadeIning)
        {
            this.mFadedTime += Time.deltaTime;
            DrawLine(mBeginPos, mFadeSpeed, mFadedTime, ref mMesh);
            this.meshFilter.mesh = mMesh;

            // DrawLine clamps the time, so an overshooting frame still ends exactly at the end
            // point.
            if (mFadedTime >= FadeTotalTime)
            {
                mCurState = State.FadeInEnd;
            }
        }
        //渐变绘线从结尾处消失的过程
        else if (mCurState == State.FadeOuting)
        {
            this.mFadedTime -= Time.deltaTime;
            // The quad is anchored at the end point, and its far edge moves back from the start
            // toward the end as time falls, so the start side vanishes first.
            DrawLine(mEndPos, -mFadeSpeed, mFadedTime, ref mMesh);
            this.meshFilter.mesh = mMesh;

            if (mFadedTime <= 0f)
            {
                mCurState = State.FadeOutEnd;
                // The handler is cleared after the call, so it fires once per fade-out.
                if (mFadeOutEndHandler != null)
                {
                    mFadeOutEndHandler(this);
                    mFadeOutEndHandler = null;
                }

                this.meshRender.enabled = false;
                this.meshFilter.mesh = null;
            }
        }
	}

    void OnDestroy()
    {
        mMesh = null;
    }

    //传入线的起点和终点
    public void InitWithData(Vector3 beginPos, Vector3 endPos)
    {
        mBeginPos = beginPos;
        mEndPos = endPos;

        // Growth per second: with FadeTotalTime 0.4, begin (0,0,10) and end (100,0,10) give
        // (250,0,0), so after 0.2 s the moving edge is at (50,0,10).
        mFadeSpeed = (mEndPos - mBeginPos) / FadeTotalTime;
        mFadedTime = 0f;

        // The normal is perpendicular to the plane through the world origin and both points, and
        // the side vector lies in that plane across the line; for the example points the side is
        // (0,0,-1). If both points lie on a line through the origin, the side is zero and the quad
        // has no width.
        mLineNormal = Vector3.Cross(mBeginPos, mEndPos);
        mLineSide = Vector3.Cross(mLineNormal, mEndPos - mBeginPos);
        mLineSide.Normalize();
        mLineNormal.Normalize();

        this.transform.localPosition = (mBeginPos + mEndPos) / 2f;
    }

    //绘线开始
    public void BeginFadeInAni()
    {
        this.mCurState = State.FadeIning;
        if (mMesh == null)
        {
            mMesh = new Mesh();
        }
        mFadedTime = 0f;
        this.meshRender.enabled = true;
    }

    //强行结束绘线状态控制，当隐藏时使用
    public void ForceFadeOut()
    {
        this.mCurState = State.FadeOutEnd;
        this.meshRender.enabled = false;
        this.meshFilter.mesh = null;
    }

    //绘线消失开始
    public void BeginFadeOutAni(Action<DrawFadeLine> handler)
    {
        // Fade-out animates only from a finished fade-in; otherwise the line is hidden at once and
        // the handler is neither stored nor called.
        if (this.mCurState == State.FadeInEnd)
        {
            this.mFadedTime = FadeTotalTime;
            this.mCurState = State.FadeOuting;
            this.mFadeOutEndHandler = handler;
        }
        else
        {
            this.mCurState = State.FadeOutEnd;
            this.meshRender.enabled = false;
            this.meshFilter.mesh = null;
        }
        
    }

    //根据不同时刻计算Mesh，画出渐变过程线
    void DrawLine(Vector3 oriPos, Vector3 speed, float drawedTime, ref Mesh mesh)
    {
        drawedTime = Mathf.Clamp(drawedTime, 0, FadeTotalTime);
   
        // Triangles (0,1,2) and (1,3,2) join four corners: two at the anchor and two at the
        // current point, each offset by half the width along the side vector.
        Vector3[] vertices = new Vector3[4];
        int[] vertexIndices = new int[6];  //TriangleList indices

        Vector3 oldPos = oriPos;
        Vector3 curPos = oriPos + speed * drawedTime;

        //世界空间->局部空间 坐标转换
        //起点左边、起点右边
        Vector3 vertex1 = this.transform.InverseTransformPoint(oldPos + mLineSide * (LineWidth / 2f));
        Vector3 vertex2 = this.transform.InverseTransformPoint(oldPos + mLineSide * (LineWidth / -2f));

        //现在点左边、现在点右边
        Vector3 vertex3 = this.transform.InverseTransformPoint(curPos + mLineSide * (LineWidth / 2f));
        Vector3 vertex4 = this.transform.InverseTransformPoint(curPos + mLineSide * (LineWidth / -2f));

        vertices[0] = vertex1;
        vertices[1] = vertex2;
        vertices[2] = vertex3;
        vertices[3] = vertex4;

        //起始顶点
        vertexIndices[0] = 0;
        vertexIndices[1] = 1;
        vertexIndices[2] = 2;

        //终点顶点
        vertexIndices[3] = 1;
        vertexIndices[4] = 3;
        vertexIndices[5] = 2;

        Vector2[] uvs = new Vector2[4];

        // U goes from 0 at the anchor edge to 1 at the current edge whatever the drawn length, so
        // the texture stretches as the line grows.
        uvs[0] = new Vector2(0, 0);
        uvs[1] = new Vector2(0, 1);
        uvs[2] = new Vector2(1, 0);
        uvs[3] = new Vector2(1, 1);

        mesh.vertices = vertices;
        mesh.triangles = vertexIndices;
        mesh.uv = uvs;
    }

    Vector3 mLineNormal;
    Vector3 mLineSide;

    protected enum State
    {
        None,
        FadeIning,      //渐变绘线
        FadeInEnd,      //绘线完毕
        FadeOuting,     //渐变绘线消失过程
        FadeOutEnd,     //绘线已消失
    }
}
