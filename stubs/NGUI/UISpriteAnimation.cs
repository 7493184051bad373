// Stands in for NGUI: UISpriteAnimation, which shows the atlas sprites whose names start with namePrefix one after
// another on its sprite, framesPerSecond a second.
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public string namePrefix = "";
    public bool loop = true;

    UISprite mSprite;
    List<string> mSpriteNames = new List<string>();
    float mDelta = 0f;
    int mIndex = 0;
    bool mActive = true;

    public bool isPlaying { get { return mActive; } }

    void Start() { RebuildSpriteList(); }

    void Update()
    {
        if (!mActive || mSpriteNames.Count < 2 || framesPerSecond <= 0) return;
        mDelta += RealTime.deltaTime;
        float rate = 1f / framesPerSecond;
        while (rate < mDelta)
        {
            mDelta -= rate;
            if (++mIndex >= mSpriteNames.Count)
            {
                mIndex = 0;
                mActive = loop;
            }
            // Unlike NGUI, which with snap on makes the sprite pixel perfect after each change of
            // frame, this stub only sets the sprite name.
            if (mActive) mSprite.spriteName = mSpriteNames[mIndex];
        }
    }

    public void RebuildSpriteList()
    {
        if (mSprite == null) mSprite = GetComponent<UISprite>();
        mSpriteNames.Clear();
        if (mSprite == null || mSprite.atlas == null) return;
        foreach (UISpriteData sprite in mSprite.atlas.spriteList)
            if (string.IsNullOrEmpty(namePrefix) || sprite.name.StartsWith(namePrefix)) mSpriteNames.Add(sprite.name);
        mSpriteNames.Sort();
    }

    public void Play() { mActive = true; }

    public void ResetToBeginning()
    {
        mActive = true;
        mIndex = 0;
        mDelta = 0f;
        if (mSprite != null && mSpriteNames.Count > 0) mSprite.spriteName = mSpriteNames[0];
    }
}
