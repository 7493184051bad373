namespace Assets.Scripts.Logic.DataService
{
    /// <summary>
    /// Positional values from Idle = 0. Inserting or reordering shifts every later number, which
    /// matters wherever an action is stored or compared as an int. Dead_Revive is 5 and
    /// Idle_Ruchang is 18.
    /// </summary>
    public enum ActionType
    {
        Idle = 0,       //待机
        Dead,           //死亡
        Atk,            //普攻1
        Jumpback,       //受击后退
        Revive,         //复活
        Dead_Revive,    //死亡及重新复活（异常时保护）
        Win,            //胜利
        Atk_b,          //普攻2
        Skill01_Super,  //怒气技
        ReplaceMeshChild, //替换Mesh挂点中的物体
        SpecialHurt,    //受击杀死角色的特殊受击动画
        Skill02,        //普攻3
        Skill01,        //技能动画（即反击动画）
        RunAway,        //跑出屏幕外（战役following状态，看不到的动作）
        IdleBattle,     //待机战斗状态
        BindAtk,        //绑定动画，攻击时播放
        Idle_show_2,    //2号待机展示动作
        Gedang,         //格挡
        Idle_Ruchang,   //入场状态动作
    }
}
