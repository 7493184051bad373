using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// The subtitle line of a battle cut-scene: a label for the text and one for the Japanese text.
    /// What Show sets is kept and put on the labels once the prefab has loaded.
    /// </summary>
    public class UIBattleCutSceneSubtitle : UIPrefabClass
    {
        private const int SubtitleIndex = 0;
        private const int JapSubtitleIndex = 1;

        private UILabel _subtitleLabel;
        private UILabel _japSubtitleLabel;

        private string _text = string.Empty;
        private string _japText = string.Empty;
        private int _fontSize;
        private Color _color = Color.white;

        public override string GetPath()
        {
            return "UIPrefab/BattleCutScene/UIBattleCutSceneSubtitle";
        }

        protected override void OnResourceLoaded()
        {
            _subtitleLabel = GetComponent<UILabel>(SubtitleIndex);
            _japSubtitleLabel = GetComponent<UILabel>(JapSubtitleIndex);
            Refresh();
        }

        protected override void OnResourceUnLoaded()
        {
            _subtitleLabel = null;
            _japSubtitleLabel = null;
        }

        public void Show(string text, string japText, int fontSize, Color color)
        {
            _text = text ?? string.Empty;
            _japText = japText ?? string.Empty;
            _fontSize = fontSize;
            _color = color;
            Refresh();
        }

        private void Refresh()
        {
            if (_subtitleLabel != null)
            {
                _subtitleLabel.text = _text;
                _subtitleLabel.fontSize = _fontSize;
                _subtitleLabel.color = _color;
            }
            if (_japSubtitleLabel != null)
            {
                _japSubtitleLabel.text = _japText;
                _japSubtitleLabel.color = _color;
            }
        }
    }
}
