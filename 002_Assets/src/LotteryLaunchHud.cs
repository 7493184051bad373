/*
 * Mirrors a rotating earth transform on the HUD after each frame's animation. A change in yaw
 * spins two star panels in opposite directions and is shown as right ascension, and a change in
 * pitch is shown as declination. Each axis is compared with the raw angle cached at its last
 * change, so the panels and labels update only when that axis moves.
 */
using System;
using UnityEngine;

public class LotteryLaunchHud : MonoBehaviour
{
    public Transform earthTrans;
    public float turnSpeed;
    public Transform starPan1Trans;
    public Transform starPan2Trans;
    public UILabel curForwardRaLabel;
    public UILabel curForwardDecLabel;
    private float mLastY;
    private float mLastX;

    public LotteryLaunchHud()
    {
      this.turnSpeed = 5f;
    }

    private void LateUpdate()
    {
        if ((UnityEngine.Object)this.earthTrans == (UnityEngine.Object)null)
            return;
        float y = this.earthTrans.eulerAngles.y;
        float x = this.earthTrans.eulerAngles.x;
        if (!Mathf.Approximately(y, this.mLastY))
        {
            // Eases from the last seen yaw toward the current one by deltaTime * turnSpeed (0.02 s
            // at speed 5 gives t = 0.1); both yaws are negated so the panels turn against the
            // earth.
            float angle = Mathf.Lerp(-this.mLastY, -y, Time.deltaTime * this.turnSpeed);
            if ((UnityEngine.Object)this.starPan1Trans != (UnityEngine.Object)null)
                this.starPan1Trans.localRotation = Quaternion.Euler(new Vector3(0.0f, 0.0f, angle));
            if ((UnityEngine.Object)this.starPan2Trans != (UnityEngine.Object)null)
                this.starPan2Trans.localRotation = Quaternion.Euler(new Vector3(0.0f, 0.0f, -angle));
            this.mLastY = y;
            // Maps yaw to a 0..360 longitude running the other way, 180 - y wrapped: y = 90 gives
            // 90, y = 270 wraps to -90 and then gives 270, y = 0 gives 180.
            float num = y;
            if ((double)num > 180.0)
                num -= 360f;
            if ((double)num < -180.0)
                num += 360f;
            if ((double)num < 0.0)
                num = 180f + Mathf.Abs(num);
            else
                num = 180f - num;
            Vector3 longitudeToRa = LotteryConfig.ConvertLongitudeToRa(num);
            if ((UnityEngine.Object)this.curForwardRaLabel != (UnityEngine.Object)null)
                this.curForwardRaLabel.text = string.Concat((object)longitudeToRa.x, (object)"h", (object)longitudeToRa.y, (object)"m", (object)longitudeToRa.z, (object)"s");
        }
        if (!Mathf.Approximately(x, this.mLastX))
        {
            this.mLastX = x;
            // Euler x arrives in 0..360, so for example 350 wraps to -10, is clamped to ±90, and
            // is then negated to 10 before conversion.
            if ((double)x > 180.0)
                x -= 360f;
            if ((double)x < -180.0)
                x += 360f;
            float lat = Mathf.Clamp(x, -90f, 90f);
            float degree = -lat;
            Vector3 latitudeToDec = LotteryConfig.ConvertLatitudeToDec(degree);
            if ((UnityEngine.Object)this.curForwardDecLabel != (UnityEngine.Object)null)
                this.curForwardDecLabel.text = string.Concat((object)latitudeToDec.x, (object)"°", (object)latitudeToDec.y, (object)"'", (object)latitudeToDec.z, (object)"''");
        }
    }

    private void OnDestroy()
    {
    this.earthTrans = (Transform) null;
  }
}
