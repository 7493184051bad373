/*
 * Message-box click indexes (Confirm 0, Cancel 1, Close 2) and a click handler that returns a bool
 * and receives the box ID and user data.
 */
using System;
using UnityEngine;
using Common;
using GameClient;

namespace Assets.Scripts.Framework.UI.MsgBox
{
    public enum UIMsgBoxClickIndex
    {
        Confirm,
        Cancel,
        Close
    }

    public delegate bool UIMsgBoxDelegate(UInt32 msgBoxId, UIMsgBoxClickIndex clickIndex, object usrData);
}
