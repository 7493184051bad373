/*
 * Reads a semicolon-separated entry typed into an input-field cheat and stores it in PlayerPrefs
 * under the two static keys, as an OpenID string and a Weixin flag. Finish acts only on TextData,
 * so TextData must be set before Finish is called.
 */
using System;
using Assets.Plugins.Common;
using UnityEngine;

public class AcountCheatData : InputCheatData
{
    /// <summary>
    /// These are public PlayerPrefs key names; any code reading the stored values must use the same
    /// strings.
    /// </summary>
    public static string openIdKey = "LoginCrossWall_OpenID";
    public static string isWeixinKey = "LoginCrossWall_IsWeixin";
    
    public AcountCheatData()
    {
    }

	public override string Name()
	{
		return "LoginCrossWall";
	}

	public override string[] Items()
	{
		return new string[]{"OpenID"};
	}

    public override void Finish(int index)
    {
        if (!string.IsNullOrEmpty(TextData))
        {
            // "abc;1" splits into two parts: "abc" is stored as the OpenID and the non-empty
            // second part sets the Weixin flag. "abc" alone gives one part, so only the OpenID is
            // stored. Three or more parts match no case, and nothing is stored.
            string[] datas = TextData.Split(';');
            int count = datas.Length;
            switch (count)
            {
                case 1:
                    {
                        string openID = datas[0];
                        if (!string.IsNullOrEmpty(openID))
                        {
                            PlayerPrefs.SetString(openIdKey, openID);
                            Log.LogD("cloud________cheat openID = " + openID);
                        }
                    }
                    break;
                case 2:
                    {
                        string openID = datas[0];
                        if (!string.IsNullOrEmpty(openID))
                        {
                            PlayerPrefs.SetString(openIdKey, openID);
                            Log.LogD("cloud________cheat openID = " + openID);
                        }

                        string isWeixin = datas[1];
                        // Any non-empty second part, even "0", writes 1; this method never writes
                        // the flag as 0.
                        if (!string.IsNullOrEmpty(isWeixin))
                        {
                            PlayerPrefs.SetInt(isWeixinKey, 1);
                            Log.LogD("cloud________cheat platform = Weixin");
                        }
                    }
                    break;
            }
        }
    }
}
