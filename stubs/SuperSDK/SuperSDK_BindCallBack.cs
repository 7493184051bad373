// Stand-in for the SuperSDK (Quareno) SDK: the component through which the SDK's answers reach the game. The SDK
// reports that it has started when the component starts, and hands on its queued answers in Update: without this
// component on an active object no answer arrives.
using System;
using LitJson;
using UnityEngine;

public class SuperSDK_BindCallBack : MonoBehaviour
{
    private void Start()
    {
        if (SuperSDK_CallBack.OnInitCall != null)
        {
            SuperSDK_CallBack.OnInitCall(1, JsonMapper.ToObject("{}"));
        }
    }

    private void Update()
    {
        Action answer;
        while ((answer = SuperSDKV4.SuperSDK.getInstance().TakeAnswer()) != null)
        {
            answer();
        }
    }
}
