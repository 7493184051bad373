using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The labels of a prefab with the key (MD5 of the label's path) of their layout in LanguagesLabelConfig, so
/// RepaireMachine can apply the current language's layout to each.
/// </summary>
public class UILabelPathMd5Collector : MonoBehaviour
{
    [Serializable]
    public class Record
    {
        public UILabel Label;
        public string Md5;
    }

    public List<Record> Records = new List<Record>();
}
