/*
 * Holds one monster AI rule row: a trigger kind with three integer parameters, a probability
 * value, and an action kind with three integer parameters. It fills the row from a TDR read
 * buffer. A caller creates the object, whose constructor sizes both parameter arrays to three, and
 * then calls unpack. unpack reads the fields in declaration order and stops at the first read
 * error.
 */
namespace ResData
{
    public class ResBattleMonsterAIData
    {
        public uint    dwId;    //全局唯一Id，方便策划配表加载资源
        public byte    bTriggerType;    //触发条件 1是上场触发 2是持续到某回合 3是血量变化比例 4是血量变化具体值 5回合结束时 6回合开始时 [1, 63)
        public int[]    TriggerParam;    //触发条件 对应的参数
        public ushort    wProbability;    //频率	0-活动阈值之间的一个值，数值越大频繁越大，大于阈值表明不能释放
        public byte    bActionType;    //释放技能条件 0 普通技 1保底技 2 AI技 3战斗额外技 4怪物入场技 5去掉怪物入场技 6死亡技 7转阶段死亡时 8战斗开始时怪物释放 9战斗开始时时玩家释放 [0, 63)
        public int[]    ActionParam;    //释放技能条件对应的参数

        
        
        /// <summary>
        /// Both arrays must exist with length 3 before unpack runs, because the loops write into
        /// them by index and never resize them.
        /// </summary>
        public ResBattleMonsterAIData() {
            TriggerParam = new int[3];
            ActionParam = new int[3];
        }
        public static readonly uint    BASEVERSION = 1;
        public static readonly uint    CURRVERSION = 1;
        private void TransferData() {
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return error;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is lowered to CURRVERSION; with CURRVERSION at 1,
            // requests of 0 and of 5 both become 1.
            if (cutVer == 0 || ((uint)CURRVERSION) < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = srcBuf.readUInt32(ref dwId);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt8(ref bTriggerType);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // Exactly three Int32 values are read for each parameter array, whatever the trigger
            // or action kind, so the record always carries three values for each.
            for(int i=0; i<3; ++i)
            {
                error = srcBuf.readInt32(ref TriggerParam[i]);
                if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }
            error = srcBuf.readUInt16(ref wProbability);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            error = srcBuf.readUInt8(ref bActionType);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            for(int i=0; i<3; ++i)
            {
                error = srcBuf.readInt32(ref ActionParam[i]);
                if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return error;
                }
            }

            TransferData();
            return error;
        }
    }
}
