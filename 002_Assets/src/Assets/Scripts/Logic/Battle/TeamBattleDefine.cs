/*
 * Team slot positions: columns run from Inner 0 to Outter 2, and rows are Front 0 and Back 1.
 */
using GameClient;

namespace Assets.Scripts.Logic.Battle
{
    public enum TeamColumnType
    {
        Inner = 0,
        Center,
        Outter,
    }

    public enum TeamRowType
    {
        Front = 0,
        Back,
    }

}
