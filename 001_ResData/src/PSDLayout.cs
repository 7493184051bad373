/*
 * Provides a component holding a GUID string generated when it is constructed, and a slot wrapper
 * that finds a UILabel, turns it black and shows an item index.
 */
using UnityEngine;
using ZenvaRen;

public class PsdLayerGuid : MonoBehaviour
{
    public string guid = System.Guid.NewGuid().ToString();
}

public class PsdLayerSimpleVirtualViewSlot
{
	public UILabel label;

	public PsdLayerSimpleVirtualViewSlot(GameObject go)
	{
		this.label = Util.FindComponent<UILabel>(go);
		if (this.label != null)
		{
			this.label.color = Color.black;
		}
	}

	public void Update(int itemIndex)
	{
		if (this.label != null)
		{
			this.label.text = itemIndex.ToString();
		}
	}
}
