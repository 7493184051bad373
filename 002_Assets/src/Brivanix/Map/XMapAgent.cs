/*
 * Interfaces for four view widgets (label, image view, button and check box), each extending
 * IAViewObject. All four share z-index, rect, invisibility and background color, exposed as
 * properties and, except z-index, also through Set methods. Buttons and check boxes register a
 * callback through an Add method and clear it through a Remove method that takes no argument.
 * FakeType holds values that are powers of two.
 */
using System;

using UnityEngine;
using Object = UnityEngine.Object;

namespace Brivanix.Map
{
    public interface IALabel : IAViewObject
    {
        /// <summary>
        /// Only ZIndex and HighlightedTextColor lack a matching Set method; every other label
        /// property has one below.
        /// </summary>
        int ZIndex { get;set; }
        ARect Rect { get; set; }
        bool Invisible { get; set; }
        AColor BackgroundColor { get; set; }

        string Text { get; set; }
        AFont Font { get; set; }
        ATextAlignment TextAlignment { get; set; }
        AEllipsis Ellipsis { get; set; }
        AColor TextColor { get; set; }
        AColor HighlightedTextColor { get; set; }

        void SetRect(ARect rect);
        void SetInvisible(bool invisible);
        void SetBackgroundColor(AColor backgroundColor);
        
        void SetText(string text);
        void SetTextColor(AColor color);
        void SetFont(AFont font);
        void SetTextAlignment(ATextAlignment alignment);
        void SetEllipsis(AEllipsis ellipsis);
    }


    public interface IAImageView : IAViewObject
    {
        /// <summary>
        /// ZIndex has no Set method, while Rect, Invisible, BackgroundColor and Image each have
        /// one.
        /// </summary>
        int ZIndex { get; set; }
        ARect Rect { get; set; }
        bool Invisible { get; set; }
        AColor BackgroundColor { get; set; }

        AImage Image { get; set; }

        void SetRect(ARect rect);
        void SetInvisible(bool invisible);
        void SetBackgroundColor(AColor backgroundColor);
        void SetImage(AImage image);
    }

    public interface IAButton : IAViewObject
    {
        int ZIndex { get; set; }
        ARect Rect { get; set; }
        bool Invisible { get; set; }
        AColor BackgroundColor { get; set; }

        string Text { get; set; }
        AFont Font { get; set; }
        ATextAlignment TextAlignment { get; set; }
        AEllipsis Ellipsis { get; set; }
        /// <summary>
        /// Disabled is only a property; the toggle method below is a separate call that takes an
        /// enable flag.
        /// </summary>
        bool Disabled { get; set; }

        /// <summary>
        /// Unlike IALabel.TextColor, this is an ATriStateColor rather than a single AColor, and the
        /// background image is an ATriStateImage.
        /// </summary>
        ATriStateColor TextColor { get; set; }
        ATriStateImage BackgroundImage { get; set; }

        void SetRect(ARect rect);
        void SetInvisible(bool invisible);
        void SetBackgroundColor(AColor backgroundColor);

        void SetText(string text);
        void SetEnabled(bool enable);

        /// <summary>
        /// Takes a parameterless ButtonClickedDelegate; RemoveClickedCallback takes no argument, so
        /// it cannot name which callback to drop.
        /// </summary>
        void AddClickedCallback(ButtonClickedDelegate callback);
        void RemoveClickedCallback();
    }

    public interface IACheckBox : IAViewObject
    {
        int ZIndex { get; set; }
        ARect Rect { get; set; }
        bool Invisible { get; set; }
        AColor BackgroundColor { get; set; }

        /// <summary>
        /// The three image views have no Set method; among the check-box-specific members, only
        /// IsChecked pairs with SetChecked.
        /// </summary>
        IAImageView BackgroundImageView { get; set; }
        IAImageView UncheckedImageView { get; set; }
        IAImageView CheckedImageView { get; set; }
        bool IsChecked { get; set; }

        void SetRect(ARect rect);
        void SetInvisible(bool invisible);
        void SetBackgroundColor(AColor backgroundColor);
        void SetChecked(bool isCheck);

        /// <summary>
        /// Takes a CheckBoxValueChangedDelegate that receives a bool; removal takes no argument.
        /// </summary>
        void AddValueChangedCallback(CheckBoxValueChangedDelegate callback);
        void RemoveValueChangedCallback();
    }

    /// <summary>
    /// The values are powers of two, so they combine bitwise: FakeCoordinate | FakeSpeed is 3, and
    /// FakeOK at 0 means no bits are set. Without a Flags attribute, ToString on 3 prints 3 rather
    /// than member names.
    /// </summary>
    public enum FakeType
    {
        FakeOK = 0,
        FakeCoordinate = 1,
        FakeSpeed = 2,
        FakeSrc = 4,
        FakeMotion = 8,
        FakeMotionData = 16,
    }
}
