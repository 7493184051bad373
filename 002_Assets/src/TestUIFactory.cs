/*
 * Builds NGUI test widgets (buttons, toggles, plain labels and tinted static-text blocks) as
 * children of a parent the caller gives, using the shared atlas and font fields. Each builder
 * returns null for a null or empty name before creating anything. Otherwise it stacks sprites and
 * a label at fixed depths and returns the new object. Buttons and toggles also get a sized
 * UIWidget and a collider so the whole group can be hit and dragged. Subclasses wrap these
 * protected builders to choose the parent and keep track of the results.
 */
using System;
using UnityEngine;

public class TestUIFactory : MonoBehaviour
{
	/// <summary>
	/// Used as the fixed pixel width of wrapped labels and static-text backgrounds, so a toggle
	/// caption is clamped to a 100 by 70 box and static text to 100 by 50.
	/// </summary>
	public const int ElementNum = 100;

    public UIPrefab uiPrefab;
    public UIAtlas atlas;
    public UIFont font;

    public const string ButtonSpriteName = "TestUIButton";
    public const string ToggleBgSpriteName = "TY_you_di_01";
    public const string ToggleMarkSpriteName = "XXSZ_bt_guanbi";
    public const string EmptySpriteName = "modal";

    /// <summary>
    /// Depths put the background sprite at 1 and the label at 2, so the text draws over the sprite;
    /// the UIWidget added later also sits at depth 1.
    /// </summary>
    protected UIButton GenerateButton(string name, GameObject parent)
    {
        if (String.IsNullOrEmpty(name))
        {
            return null;
        }

        //按钮本体
        UIButton uiButton = NGUITools.AddChild<UIButton>(parent);
        //添加背景图
        UISprite uiSprite = NGUITools.AddSprite(uiButton.gameObject, atlas, ButtonSpriteName, 1);

        //添加文本
        UILabel uiLabel = NGUITools.AddChild<UILabel>(uiButton.gameObject);
        uiLabel.ambigiousFont = font;
        uiLabel.text = name;
        uiLabel.fontSize = 24;
        uiLabel.depth = 2;

        // Pixel-perfect sizing has to run before the widget is sized below, because the widget
        // copies the sprite's resulting width and height.
        uiSprite.MakePixelPerfect();
        uiLabel.MakePixelPerfect();

		//添加widget用于拖动物体
        UIWidget uiWidget = uiButton.gameObject.AddComponent<UIWidget>();
        uiWidget.SetDimensions(uiSprite.width, uiSprite.height);
        uiWidget.depth = 1;

        // The collider is added only after the widget has dimensions, so it can match the sprite's
        // bounds rather than an unsized widget.
        NGUITools.AddWidgetCollider(uiButton.gameObject, true);

        uiButton.name = name;
        return uiButton;
    }

    protected UIToggle GenerateToggle(string name, GameObject parent)
    {
        if (String.IsNullOrEmpty(name))
        {
            return null;
        }

        //Toggle本体
        UIToggle uiToggle = NGUITools.AddChild<UIToggle>(parent);
        //添加背景图
        UISprite uiBgSprite = NGUITools.AddSprite(uiToggle.gameObject, atlas, ToggleBgSpriteName, 1);
        //添加标记图
        UISprite uiMarkSprite = NGUITools.AddSprite(uiToggle.gameObject, atlas, ToggleMarkSpriteName, 2);

        //添加文本
        UILabel uiLabel = NGUITools.AddChild<UILabel>(uiToggle.gameObject);
        // Moves the caption 12 units below the toggle's centre so it sits low on the background
        // instead of over the mark.
        uiLabel.transform.localPosition = new Vector3(0f, -12f, 0f);
		uiLabel.ambigiousFont = font;
        uiLabel.text = name;
        uiLabel.fontSize = 20;
        uiLabel.depth = 3;

        //设置自动换行
        uiLabel.overflowMethod = UILabel.Overflow.ClampContent;
        uiLabel.SetDimensions(ElementNum, 70);

        uiBgSprite.MakePixelPerfect();

        // The mark sprite is renamed and, at the end, assigned as activeSprite, so UIToggle shows
        // or hides it with the toggle state.
        uiMarkSprite.name = "mark";
        uiMarkSprite.transform.localPosition = new Vector3(29f, 32f, 0f);
        uiMarkSprite.MakePixelPerfect();

		//添加widget用于拖动物体
        UIWidget uiWidget = uiToggle.gameObject.AddComponent<UIWidget>();
        uiWidget.SetDimensions(uiBgSprite.width, uiBgSprite.height);
        uiWidget.depth = 1;

        NGUITools.AddWidgetCollider(uiToggle.gameObject, true);

        uiToggle.name = name;
        uiToggle.activeSprite = uiMarkSprite;

        return uiToggle;
    }

    /// <summary>
    /// Unlike the other builders, this adds no sprite, widget or collider; the label is
    /// left-aligned and its overflow is left for the caller to set.
    /// </summary>
    protected UILabel GenerateLabel(string name, string content, GameObject parent)
    {
        if (String.IsNullOrEmpty(name))
        {
            return null;
        }

        UILabel uiLabel = NGUITools.AddChild<UILabel>(parent);
        uiLabel.name = name;
        uiLabel.ambigiousFont = font;
        uiLabel.text = content;
        uiLabel.fontSize = 20;
        uiLabel.depth = 3;
        uiLabel.alignment = NGUIText.Alignment.Left;
        return uiLabel;
    }

    protected GameObject GenerateStaticText(string name, string content, GameObject parent)
    {
		if (String.IsNullOrEmpty(name))
        {
            return null;
        }

        GameObject uiGameObject = NGUITools.AddChild(parent);

        //添加背景图
        UISprite uiSprite = NGUITools.AddSprite(uiGameObject, atlas, EmptySpriteName, 1);

        //添加文本
        UILabel uiLabel = NGUITools.AddChild<UILabel>(uiGameObject);
        uiLabel.ambigiousFont = font;
        uiLabel.text = content;
        uiLabel.fontSize = 16;
        uiLabel.depth = 3;

        //设置自动换行
        uiLabel.overflowMethod = UILabel.Overflow.ClampContent;
        uiLabel.SetDimensions(ElementNum, 50);

        //设置背景图颜色
        uiSprite.color = new Color(0.373f, 0.647f, 1f);
        uiSprite.SetDimensions(ElementNum, 50);

        uiGameObject.name = name;
        return uiGameObject;
    }

    /// <summary>
    /// Writes content into the first UILabel found on go or its children; for a button or toggle
    /// this is its caption. The name argument is not used, and a null go or a missing label leaves
    /// everything unchanged.
    /// </summary>
    protected void ChangeControlLabelContent(string name, string content, GameObject go)
    {
        if (go != null)
        {
            UILabel label = go.GetComponentInChildren<UILabel>();
            if (label != null)
            {
                label.text = content;
            }
        }
    }


}
