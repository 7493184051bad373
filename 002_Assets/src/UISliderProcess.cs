/*
 * Each frame, compares the source and target integer arrays entry by entry, up to the shorter
 * array's length.
 */
using UnityEngine;

public class UISliderProcess : MonoBehaviour {

    public int[] SourceNums;
    public int[] TargetNums;
    public string FormatString;

	void Update () {
        for (int i = 0; i < SourceNums.Length && i < TargetNums.Length; ++i)
        {
            if (SourceNums[i] != TargetNums[i])
            { 
                
            }
        }
	}
	
	
	
}
