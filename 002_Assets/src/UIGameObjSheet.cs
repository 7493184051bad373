/*
 * Shows part of an array of GameObjects picked by a one-based index. In the unique modes only the
 * indexed object is shown; in upgrade mode every object up to and including it is shown.
 * UniqueReactiveMode also switches an already active selected object off and on again.
 * GetGameObject and GetComponent use the same one-based index.
 */
using UnityEngine;
using Assets.Plugins.Common;

public class UIGameObjSheet : MonoBehaviour
{
	public enum EMode
	{
		UniqueMode,			// 单选模式
		UpgradeMode,		// 升级模式,从1开始至Index结束都显示出来
        UniqueReactiveMode, // 单选并且重新激活模式
	};

	public GameObject[]			Objs;
	public EMode				Mode = EMode.UniqueMode;

	[HideInInspector]
	private int curIndex = 0;

	public void SetIndex( int index )
	{
		// Changes to zero-based, so an index of 0 or one past the end hides everything in the
		// unique modes; curIndex keeps the zero-based value, so GetIndex returns index minus 1.
		--index;
		curIndex = index;

		for ( int i = 0; i < Objs.Length; i++ )
		{
			bool isShow = false;
            if (Mode == EMode.UniqueMode || Mode == EMode.UniqueReactiveMode)
			{
				isShow = ( ( i == index ) ? true : false );
			}
			else if(Mode == EMode.UpgradeMode)
			{
				// Example: SetIndex(3) shows Objs[0] to Objs[2].
				isShow = ( ( i <= index ) ? true : false );
			}

			if ( Objs[i] != null )
			{
			    // Objects already in the wanted state are left alone, except in the reactive case
			    // below.
			    if (Objs[i].activeSelf != isShow)
			    {
			        Assets.Plugins.Common.ExtGameObject.ExtSetActive(Objs[i], isShow);
			    }
                else if (Mode == EMode.UniqueReactiveMode && isShow)
                {
                    // previous active equals next active,but want re-play the previous actived gameobject's animations,so first change to unactived, then changed to actived,ganrantee the animations could be replayed
                    Assets.Plugins.Common.ExtGameObject.ExtSetActive(Objs[i], false);
                    Assets.Plugins.Common.ExtGameObject.ExtSetActive(Objs[i], true);
			    }
			}
		}
	}

	public int GetIndex()
	{
		return curIndex;
	}

    //下标从1开始
    public GameObject GetGameObject(int index)
    {
        --index;
        // Out-of-range indexes, including 0, return null.
        if (index < 0 || index >= Objs.Length)
        {
            return null;
        }

        return Objs[index];
    }

    //下标从1开始
    public Component GetComponent(int index, string componentType)
    {
        GameObject go = GetGameObject(index);
        if (null == go)
        {
            return null;
        }

        return go.GetComponent(componentType);
    }
}
