/*
 * Server environment choices numbered by position, from TestEnvA 0 to CE_TestD 17; TestEnvD and
 * CE_TestD sit last at 16 and 17 rather than beside the rest of their groups.
 */
using LitJson;

using UnityEngine;

namespace Assets.Scripts.Logic.Update
{
    public enum ApolloServerType
    {
        TestEnvA,
        TestEnvB,
        TestEnvC,
        Mid,
        Normal,
        CE_Normal,
        CE_TestA,
        CE_TestB,
        CE_TestC,
        Simulator_Normal,
        Simulator_Mid,
        Simulator_TestA,
        Simulator_TestB,
        Simulator_TestC,
        WelleNia_CN_Test,
        WelleNia_Oversea_Test,
        TestEnvD,
        CE_TestD,
    }
}
