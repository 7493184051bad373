/*
 * Singleton holding lazily created config tables. Each property builds its DatabinTable on first
 * read, which loads the resource at once, and the chat table also builds a lookup from input code
 * to record. LoadAllDataBin forces every table to load by reading all public properties through
 * reflection, and GetDoubleKey packs two keys into the long used by DatabinDoubleKeyTable.
 */
using System;
using System.Reflection;
using databin;

namespace Assets.Plugins.Common
{
    public class GameDataBinService : Singleton<GameDataBinService>
    {
        private DatabinTable<ResData.ResChatPhizCfg, uint> _resChatPhizCfgData = null;
        private DatabinTable<ResData.ResUnionMinerMineralConf, uint> _resUnionMinerConf = null;
        /// <summary>
        /// Filled only inside the ResChatPhizCfgData getter; a later record with the same
        /// szInputCode overwrites an earlier one.
        /// </summary>
        private DictionaryView<string, ResData.ResChatPhizCfg> _chatPhizCfgByKey = new DictionaryView<string, ResData.ResChatPhizCfg>();

        public DatabinTable<ResData.ResChatPhizCfg, uint> ResChatPhizCfgData
        {
            get
            {
                if (_resChatPhizCfgData == null)
                {
                    _chatPhizCfgByKey.Clear();
                    _resChatPhizCfgData = new DatabinTable<ResData.ResChatPhizCfg, uint>("Databin/Global/Chat/ChatPhizCfg.bytes", "dwID");
                    int count = _resChatPhizCfgData.count;
                    for (int index = 0; index < count; ++index)
                    {
                        ResData.ResChatPhizCfg chatPhizCfg = _resChatPhizCfgData.GetDataByIndex(index);
                        _chatPhizCfgByKey[chatPhizCfg.szInputCode] = chatPhizCfg;
                    }
                }

                return _resChatPhizCfgData;
            }
        }

        /// <summary>
        /// Reading ResChatPhizCfgData.count first ensures the table and the input-code index exist
        /// before the lookup; an unknown code returns null.
        /// </summary>
        public ResData.ResChatPhizCfg GetPhizCfgByInputCode(string inputCode)
        {
            int count = ResChatPhizCfgData.count;
            ResData.ResChatPhizCfg cfg = null;
            if ( _chatPhizCfgByKey.TryGetValue(inputCode, out cfg) && null != cfg)
                return cfg;

            return null;
        }

        public DatabinTable<ResData.ResUnionMinerMineralConf, uint> ResUnionMinerConf
        {
            get
            {
                if (null == _resUnionMinerConf)
                {
                    _resUnionMinerConf = new DatabinTable<ResData.ResUnionMinerMineralConf, uint>("Databin/Global/UnionMinor/ResUnionMinerMineralConf.bytes", "dwID");
                }
                return _resUnionMinerConf;
            }
        }

        public GameDataBinService()
        {

        }

        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
            UnloadDataBin();
        }

        public void UnloadDataBin()
        {

        }
        /// <summary>
        /// Calls each public property getter and discards the value, only to trigger lazy creation
        /// and loading of every table.
        /// </summary>
        public void LoadAllDataBin()
        {
            PropertyInfo[] paras = GetType().GetProperties();
            for (int i = 0; i < paras.Length; i++)
            {
                if (paras[i] == null)
                {
                    continue;
                }
                object o = paras[i].GetValue(this, null);
            }
        }


        /// <summary>
        /// Puts key1 in the high 32 bits and key2 in the low 32: (3, 5) gives 3 * 4294967296 + 5 =
        /// 12884901893. Both are uint, so the sum fits in ulong, but a key1 of 2^31 or more gives a
        /// negative long after the cast.
        /// </summary>
        public static long GetDoubleKey(uint key1, uint key2)
        {
            ulong tempKey1 = System.Convert.ToUInt64(key1);
            tempKey1 = tempKey1 << 32;
            long result = (long)tempKey1 + key2;
            return result;
        }


    }
}
