/*
 * Serializable record of one battle actor's identity, level, combat attributes and skill slots,
 * kept as debug data. The constructor sizes both skill arrays to four entries, with every level
 * starting at 1 and both strings empty rather than null. CpData copies another instance into this
 * one, and its flags choose how much is copied.
 */
using ProtoBuf;
using System;

[Serializable]
public class CoreBattleDebugActorInfoData
{
    public int iId;
    public string szName;
    public int iResId;
    public int iPlayerUID;
    public int bIsMonster;
    public int iLevel;
    public int iRebirth;
    public int iHp;
    public int iAd;
    public int iAdDefense;
    public int iAp;
    public int iApDefense;
    public int iActionSpeed;
    public int iAdCriticalLevel;
    public int iEffectHitRate;
    public int iEffectResistRate;
    public int iApStrengthRate;
    public int iAdCriticalEffectRate;
    public int iAdCriticalResistLevel;
    public int iApCriticalLevel;
    public int iApCriticalResistLevel;
    public int iApCriticalEffectRate;
    public int iApResistRate;
    public int iAdStrengthRate;
    public int iAdResistRate;
    public int iAdPenetration;
    public int iAdPenetrationRate;
    public int iApPenetration;
    public int iApPenetrationRate;
    public int iReflectDamageRate;
    public int[] SkillIdList;
    public int[] SkillLevelList;
    public string szAGEID;

	public CoreBattleDebugActorInfoData()
	{
        // CpData copies by the length of these arrays, so a source whose skill arrays are shorter
        // than four throws an index error.
        SkillIdList = new int[4];   // 扩充成4格
        SkillLevelList = new int[] { 1,1,1,1};   // 扩充成4格
        szName = string.Empty;
        szAGEID = string.Empty;
    }

    /// <summary>
    /// Always copies iResId, both skill arrays and szAGEID; bAllData adds monster flag, level,
    /// rebirth, every stat and iPlayerUID, and bCpName (true by default) adds szName. iId is never
    /// copied, so the target keeps its own id. info must be non-null.
    /// </summary>
    public void CpData(CoreBattleDebugActorInfoData info, bool bAllData = false, bool bCpName = true)
    {
        iResId = info.iResId;
        if (bAllData)
        {
            bIsMonster = info.bIsMonster;
            iLevel = info.iLevel;
            iRebirth = info.iRebirth;
            iHp = info.iHp;
            iAd = info.iAd;
            iAdDefense = info.iAdDefense;
            iAp = info.iAp;
            iApDefense = info.iApDefense;
            iActionSpeed = info.iActionSpeed;
            iAdCriticalLevel = info.iAdCriticalLevel;
            iEffectHitRate = info.iEffectHitRate;
            iEffectResistRate = info.iEffectResistRate;
            iApStrengthRate = info.iApStrengthRate;
            iAdCriticalEffectRate = info.iAdCriticalEffectRate;
            iAdCriticalResistLevel = info.iAdCriticalResistLevel;
            iApCriticalLevel = info.iApCriticalLevel;
            iApCriticalResistLevel = info.iApCriticalResistLevel;
            iApCriticalEffectRate = info.iApCriticalEffectRate;
            iApResistRate = info.iApResistRate;
            iAdStrengthRate = info.iAdStrengthRate;
            iAdResistRate = info.iAdResistRate;
            iAdPenetration = info.iAdPenetration;
            iAdPenetrationRate = info.iAdPenetrationRate;
            iApPenetration = info.iApPenetration;
            iApPenetrationRate = info.iApPenetrationRate;
            iReflectDamageRate = info.iReflectDamageRate;
            iPlayerUID = info.iPlayerUID;
        }

        // Copies element by element into this object's existing arrays instead of taking info's
        // array references, so later edits to info do not show up here; with both lengths at 4,
        // slots 0 to 3 are copied.
        for (int i = 0; i < SkillIdList.Length; i++)
        {
            SkillIdList[i] = info.SkillIdList[i];
        }

        for (int i = 0; i < SkillLevelList.Length; i++)
        {
            SkillLevelList[i] = info.SkillLevelList[i];
        }

        if (bCpName)
        {
            szName = info.szName;
        }
        
        szAGEID = info.szAGEID;
    }
}
