using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Logic.Boot
{
    /// <summary>
    /// Scales the screen resolution down on the devices listed in the config text (one "model,scale" a line),
    /// so their input and rendering run at the smaller size. Devices not listed keep their resolution.
    /// </summary>
    public class ScreenResolutionConfig
    {
        private const string ConfigPath = "Config/ScreenResolution";

        public void LoadScreenResolution(string deviceModel)
        {
            if (string.IsNullOrEmpty(deviceModel))
            {
                return;
            }

            TextAsset config = Resources.Load(ConfigPath) as TextAsset;
            if (config == null)
            {
                return;
            }

            string[] lines = config.text.Split('\n');
            for (int i = 0; i < lines.Length; ++i)
            {
                string[] pair = lines[i].Split(',');
                float scale;
                if (pair.Length == 2 && pair[0].Trim() == deviceModel && float.TryParse(pair[1].Trim(), out scale) && scale > 0)
                {
                    Log.LogD("ScreenResolutionConfig - {0} scale {1}", deviceModel, scale);
                    Screen.SetResolution((int)(Screen.width * scale), (int)(Screen.height * scale), true);
                    return;
                }
            }
        }
    }
}
