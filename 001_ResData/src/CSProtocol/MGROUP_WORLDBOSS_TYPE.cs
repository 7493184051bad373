using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// worldboss挑战类型
    /// </summary>
    public enum MGROUP_WORLDBOSS_TYPE
    {
        /// <summary>
        /// Zero is PVE, so a challenge with no type set counts as PVE.
        /// </summary>
        WORLDBOSS_TYPE_PVE = 0,  //pve类型，自己玩家进行挑战
        WORLDBOSS_TYPE_PVP = 1,//pvp类型，由敢死队进行挑战
    }
}
