/*
 * Message-box button layouts, numbered 0 to 2 starting from JustConfirm.
 */
using UnityEngine;
using Common;
using GameClient;

namespace Assets.Scripts.Framework.UI.MsgBox
{
    public enum UIMsgBoxStyle
    {
        JustConfirm=0,
        ConformAndCancel,
        ConfirmCancelAndClose,
    }
}
