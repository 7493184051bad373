/*
 * Limits what can be typed into the UIInput on the same object, both by character type and by a
 * weighted length limit, and cleans the whole text on submit. Start hooks the per-character
 * validator and the submit handler, and OnDestroy removes both. ThaiWeight is the weight passed to
 * the NGUITools word count and clamp.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;

using UnityEngine;

using System.Text.RegularExpressions;

[RequireComponent(typeof(UIInput))]
public class UIInputValidate : MonoBehaviour
{
    public TextHelper.InputValidateType ValidateType = TextHelper.InputValidateType.None;
    public int CharLimitNum = 0;

    UIInput _input;
    [System.NonSerialized]
    protected int mThaiWeight = 2;

    public int ThaiWeight
    {
        get
        {
            return mThaiWeight;
        }
        set
        {
            mThaiWeight = value;
        }
    }

    private void Start()
    {
        _input = GetComponent<UIInput>();
        if (null != _input)
        {
            _input.onValidate = new UIInput.OnValidate(HandleInputValidate);
            EventDelegate.Add(_input.onSubmit, HandleInputSubmit);
        }
    }

    private void OnDestroy()
    {
        if (null != _input)
        {
            _input.onValidate = null;
            EventDelegate.Remove(_input.onSubmit, HandleInputSubmit);
        }
    }

    private char HandleInputValidate(string text, int charIndex, char addedChar)
    {
        // Once the weighted count reaches the limit every new character is refused; returning '\0'
        // is how this validator rejects a character.
        if (CharLimitNum > 0 && NGUITools.GetWordNum(text, mThaiWeight) >= CharLimitNum)
        {
            return '\0';
        }

        if(UICommonService.GetInstance().TextHelper.CharValidate(addedChar, ValidateType))
        {
            return addedChar;
        }
        else
        {
            return '\0';
        }
    }

    void HandleInputSubmit()
    {
        if(null == _input)
        {
            return;
        }
        string strValidate = _input.value;
        strValidate = UICommonService.GetInstance().TextHelper.TextValidate(strValidate, ValidateType);

        // 去掉27655表情字符
        strValidate = Regex.Replace(strValidate, @"\p{Cs}", System.String.Empty);

        // Uses > rather than the validator's >=, so text exactly at the limit is kept and only
        // longer text is trimmed.
        if (CharLimitNum > 0 && NGUITools.GetWordNum(strValidate, mThaiWeight) > CharLimitNum)
        {
            strValidate = NGUITools.ClampWordByWeight(strValidate, CharLimitNum, mThaiWeight);
        }

        _input.value = strValidate;
    }
}
