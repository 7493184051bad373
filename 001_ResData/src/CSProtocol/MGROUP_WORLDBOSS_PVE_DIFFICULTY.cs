/*
 * World boss PVE difficulty. 0 means none, then easy, normal and hard rise from 1 to 3.
 */
using Google.Protobuf;
namespace CSProtocol
{
    public enum MGROUP_WORLDBOSS_PVE_DIFFICULTY
    {
        WORLDBOSS_PVE_DIFFICULTY_NO     = 0,
        WORLDBOSS_PVE_DIFFICULTY_EASY   = 1,
        WORLDBOSS_PVE_DIFFICULTY_NORMAL = 2,
        WORLDBOSS_PVE_DIFFICULTY_HARD   = 3
    }
}
