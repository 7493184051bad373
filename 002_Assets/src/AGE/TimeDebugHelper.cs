/*
 * Accumulates real elapsed time into numbered slots for debugging. BeginTime stamps a slot's start
 * with UnityEngine.Time.realtimeSinceStartup, EndTime adds the time since that stamp to the slot's
 * running total, and the indexer, enumerator and ToString read those totals. Each public member
 * first checks its own static XLua DelegateBridge field and, when one is set, hands the whole call
 * to it instead of running the C# body.
 */
using System;
using System.Collections;
using Assets.Plugins.Common;

namespace AGE
{
    public class TimeDebugHelper : IEnumerable
    {
        /// <summary>
        /// Running total of seconds per slot, read by the indexer, enumerator and ToString.
        /// </summary>
        private ListView<float> mTimeDebugHelper;

        /// <summary>
        /// Start stamp per slot, set by BeginTime and zeroed by EndTime.
        /// </summary>
        private ListView<float> mTimer;

        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_get_Item;

        private static XLua.DelegateBridge __Hotfix0_BeginTime;

        private static XLua.DelegateBridge __Hotfix0_EndTime;

        private static XLua.DelegateBridge __Hotfix0_GetEnumerator;

        private static XLua.DelegateBridge __Hotfix0_Clear;

        private static XLua.DelegateBridge __Hotfix0_ToString;

        public TimeDebugHelper(uint cnt)
        {
            mTimeDebugHelper = new ListView<float>();
            mTimer = new ListView<float>();
            // Both lists get cnt zero entries, so slot indices run from 0 to cnt - 1 and begin
            // with empty totals.
            for (int i = 0; i < cnt; i++)
            {
                mTimeDebugHelper.Add(0f);
                mTimer.Add(0f);
            }
            XLua.DelegateBridge @delegate = _c__Hotfix0_ctor;
            if (@delegate != null)
            {
                @delegate.__Gen_Delegate_Imp108(this, cnt);
            }
        }

        public float this[int index]
        {
            get
            {
                XLua.DelegateBridge @delegate = __Hotfix0_get_Item;
                return (@delegate == null) ? mTimeDebugHelper[index] : @delegate.__Gen_Delegate_Imp567(this, index);
            }
        }

        public void BeginTime(int index)
        {
            XLua.DelegateBridge @delegate = __Hotfix0_BeginTime;
            if (@delegate != null)
            {
                @delegate.__Gen_Delegate_Imp98(this, index);
            }
            else
            {
                mTimer[index] = UnityEngine.Time.realtimeSinceStartup;
            }
        }

        public void EndTime(int index)
        {
            XLua.DelegateBridge @delegate = __Hotfix0_EndTime;
            if (@delegate != null)
            {
                @delegate.__Gen_Delegate_Imp98(this, index);
            }
            else
            {
                // Begin at 10.0 and End at 10.25 adds 0.25. Without a prior BeginTime the stamp is
                // 0, so the whole time since startup is added.
                mTimeDebugHelper[index] += UnityEngine.Time.realtimeSinceStartup - mTimer[index];
                // Zeroing the stamp means a second EndTime without a new BeginTime adds the full
                // time since startup again.
                mTimer[index] = 0f;
            }
        }

        public IEnumerator GetEnumerator()
        {
            XLua.DelegateBridge @delegate = __Hotfix0_GetEnumerator;
            return (@delegate == null) ? ((IEnumerator)mTimeDebugHelper.GetEnumerator()) : ((IEnumerator)@delegate.__Gen_Delegate_Imp215(this));
        }

        public void Clear()
        {
            XLua.DelegateBridge @delegate = __Hotfix0_Clear;
            if (@delegate != null)
            {
                @delegate.__Gen_Delegate_Imp37(this);
                return;
            }
            int num = 0;
            // Iterating to the shorter count keeps both index operations within the two lists.
            int num2 = UnityEngine.Mathf.Min(mTimeDebugHelper.Count, mTimer.Count);
            while (num < num2)
            {
                mTimeDebugHelper[num] = 0f;
                mTimer[num] = 0f;
                num++;
            }
        }

        public override string ToString()
        {
            XLua.DelegateBridge @delegate = __Hotfix0_ToString;
            if (@delegate != null)
            {
                return @delegate.__Gen_Delegate_Imp102(this);
            }
            if (mTimeDebugHelper == null)
            {
                return "null";
            }
            string text = string.Empty;
            int i = 0;
            for (int count = mTimeDebugHelper.Count; i < count; i++)
            {
                string text2 = text;
                // Two slots holding 1.5 and 0 give "0:1.5;1:0;", and no slots give an empty
                // string.
                text = text2 + i + ":" + mTimeDebugHelper[i] + ";";
            }
            return text;
        }
    }
}
