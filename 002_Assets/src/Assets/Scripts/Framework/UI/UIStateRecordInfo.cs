using System.Collections.Generic;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// The state a reused list cell (UIAsynItem) keeps for the item it shows, by key; Clear empties
    /// it when the cell takes another item.
    /// </summary>
    public class UIStateRecordInfo
    {
        private readonly Dictionary<string, object> _params = new Dictionary<string, object>();

        /// <summary>
        /// Null when nothing is kept under the key.
        /// </summary>
        public object GetParam(string key)
        {
            object param;
            return _params.TryGetValue(key, out param) ? param : null;
        }

        public void SetParam(string key, object param)
        {
            _params[key] = param;
        }

        public void Clear()
        {
            _params.Clear();
        }
    }
}
