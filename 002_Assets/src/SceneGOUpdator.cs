/*
 * Runs per-object animations on a scene GameObject. Position and scale are interpolated linearly
 * over a set time, and rotation turns at a fixed angular speed. It also ramps an alpha value out
 * to render or material adapters, tweens a UISprite fill amount, and fades child renderers by
 * their distance to a player. Each start method records the origin, target and timing and sets an
 * enable flag. LateUpdate then advances every enabled animation once per frame and clears its flag
 * when the target is reached. A static id registry lets Lua scripts drive instances through
 * ExcuteAction.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using XLua;

/// <summary>
/// 场景对象更新
/// </summary>
public class SceneGOUpdator : MonoBehaviour {
    /// <summary>
    /// States for the distance fade in LateUpdate. Normal means no alpha is written this frame.
    /// </summary>
    private const int Normal = 0;
    private const int FadeIn = 1;
    private const int FadeOut = 2;
    /// <summary>
    /// Alpha change per second for the distance fade, so a full fade from 1 to 0 takes half a
    /// second.
    /// </summary>
    private const float FadeSpeed = 2f;
    //Fade相关
    public bool IsEnableAlphaFadeInOut = false;
    /// <summary>
    /// World-unit range from PlayerTrans. Inside it the object fades in; at or beyond it the object
    /// fades out.
    /// </summary>
    public float VisibleDistance = 30f;
    public Transform PlayerTrans = null;
    /// <summary>
    /// Filled by RecollectRender, inactive children included. The distance fade and the reset
    /// methods write alpha to every non-null entry.
    /// </summary>
    public Renderer[] _renderers;
    public CharacterRenderAdapter[] _renderAdapters;
    public Assets.Scripts.Framework.UI.MaterialAdapter.UniMaterialAdapter _uniMaterialAdapter;
    /// <summary>
    /// Current distance-fade alpha. The clamps in LateUpdate keep it in 0..1, where 1 is fully
    /// visible.
    /// </summary>
    public float _lastAlpha = 1f;
    public int _fadeState = 0;

    //透明度动画更新
    public float CurAnimAlpha = 1f;
    /// <summary>
    /// EnableAlphaAnim gives AlphaAnimSpeed a sign that points from CurAnimAlpha toward
    /// TargetAnimAlpha.
    /// </summary>
    public float TargetAnimAlpha = 1f;
    public float AlphaAnimSpeed = 1f;
    public bool IsEnableAlphaAnimUpdate = false;
    /// <summary>
    /// Picks where the alpha animation is sent. The string "UniMaterialAdapter" uses
    /// _uniMaterialAdapter; any other value uses the cached CharacterRenderAdapters.
    /// </summary>
    public string AnimAlphaUseType = "Normal";


    //位置动画更新
    public Vector3 OriginPos;
    public Vector3 TargetPos;
    public float FinishTime = 1f;
    /// <summary>
    /// Seconds since MoveToDest. LateUpdate divides it by FinishTime to get the lerp fraction.
    /// </summary>
    public float PassTime = 0f;
    public bool IsEnablePosUpdate = false;

    //旋转动画
    public Quaternion TargetRot;
    public bool IsEnableRotUpdate = false;
    /// <summary>
    /// Degrees per second, passed to RotateTowards after scaling by frame time.
    /// </summary>
    public float AngleSpeed = 10f;

    //缩放动画
    public Vector3 OriginScale;
    public Vector3 TargetScale;
    public float FinishScaleTime = 1f;
    public float PassScaleTime = 0f;
    public bool IsEnableScaleUpdate = false;

    //进度条
    public float OriginSpriteFillAmount;
    public float TargetSpriteFillAmount;
    public float FinishSpriteFillTime = 1f;
    public float PassSpriteFillTime = 0f;
    public bool IsEnableSpriteFillUpdate = false;
    public UISprite FillAmountSprite = null;


    //恢复用的Transform
    public Vector3 resLocalPos;
    public Quaternion resLocalQuad;
    public Vector3 resLocalScale;	

    //for lua
    public static int SceneGoUpdatorIDGen = 0;
    /// <summary>
    /// Maps ids returned by AddUpdator to instances, so Lua can address them by number in
    /// ExcuteAction.
    /// </summary>
    public static DictionaryView<int, SceneGOUpdator> SceneGoUpdators = new DictionaryView<int, SceneGOUpdator>();

    /// <summary>
    /// Defaults that ExcuteAction uses for non-immediate moves and rotations.
    /// </summary>
    public static float sMoveFinishTime = 0.2f;
    public static float sMoveMinDist = 0.1f;
    public static float sRotAngleSpeed = 180f;


    //只执行动画
    public static int AddUpdator(SceneGOUpdator updator)
    {
        // The pre-increment makes the first id 1. Ids are never handed out again, because neither
        // RemoveUpdator nor ClearAllUpdators resets the counter.
        int id = ++SceneGoUpdatorIDGen;
        SceneGoUpdators.Add(id, updator);
        return id;
    }

    public static void RemoveUpdator(int id)
    {
        SceneGoUpdators.Remove(id);
    }

    public static void ClearAllUpdators()
    {
        SceneGoUpdators.Clear();
   }



/// <summary>
/// Applies a Lua array of actions, reading indices 1 through Length. Each entry names an updator by
/// ID; an ID that is absent or maps to null is skipped. Type 1 acts on local position, type 2 on
/// local rotation, and other types are ignored. With Immediately true the transform is written
/// directly; otherwise a move or rotation is armed with the static defaults.
/// </summary>
public static void ExcuteAction(LuaTable actionTable)
{
		if(actionTable != null)
		{
			var len = actionTable.Length;
			for(int i = 1;i <= len; i++)
			{
				var actTable = actionTable.Get<int,LuaTable>(i);
				if(actTable != null)
				{
					var id = actTable.Get<int>("ID");
					SceneGOUpdator tempUpdator = null;
					if(SceneGoUpdators.TryGetValue(id, out tempUpdator) && tempUpdator != null)
					{
						var immediately = actTable.Get<bool>("Immediately");
						var actType = actTable.Get<int>("Type");
						if(actType == 1)     
						{
                            var targetPos = actTable.Get<Vector3>("Value");
							if(immediately )
							{
								tempUpdator.transform.localPosition = targetPos;
							}
							else
                            {
                                // Every queued move lasts sMoveFinishTime seconds whatever its
                                // length. A target within sMoveMinDist is dropped, and any move
                                // already running carries on.
                                tempUpdator.MoveToDest(targetPos, sMoveFinishTime, sMoveMinDist); 
							}
						}
						else if (actType == 2)     
						{
                            var targetRotation = actTable.Get<Quaternion>("Value");
							if(immediately )
							{
								tempUpdator.transform.localRotation = targetRotation;
							}
							else
							{
                                // A difference under 0.1 degrees is dropped by RotateToDest.
                                tempUpdator.RotateToDest(targetRotation, sRotAngleSpeed);
							}
					}

					}
				}
			}
		}

}		
	/// <summary>
	/// Caches renderers and snapshots the local transform. ClearUpdate returns to this snapshot, so
	/// the state at Start is the one restored.
	/// </summary>
	void Start () {
        _fadeState = Normal; 

		RecollectRender();
		resLocalPos = transform.localPosition;
		resLocalQuad = transform.localRotation;
		resLocalScale = transform.localScale;    
	}

    /// <summary>
    /// Arms the alpha ramp and forces the sign of animSpeed toward the target. For example, current
    /// 1, target 0 and speed 2 give AlphaAnimSpeed -2, reaching 0 in half a second. If current
    /// equals target the speed becomes non-positive, and LateUpdate writes the target once and
    /// stops.
    /// </summary>
    public void EnableAlphaAnim(float targetAnimAlpha, float animSpeed, string useType)
    {
        IsEnableAlphaAnimUpdate = true;
        AnimAlphaUseType = useType;
        // The material adapter is added only for that use type and is reused by later calls.
        if (AnimAlphaUseType == "UniMaterialAdapter" && _uniMaterialAdapter == null && gameObject != null) 
        {
           _uniMaterialAdapter = gameObject.AddComponent<Assets.Scripts.Framework.UI.MaterialAdapter.UniMaterialAdapter>();
        }
        TargetAnimAlpha = targetAnimAlpha;
        if (CurAnimAlpha < TargetAnimAlpha)
        {
            if (animSpeed < 0)
                animSpeed = -animSpeed;
        }
        else
        {
            if (animSpeed > 0)
                animSpeed = -animSpeed;
        }
        AlphaAnimSpeed = animSpeed;
    }

    public void EnableAlphaFadeInOut(Transform playerTrans, float visibleDistance)
    {
        IsEnableAlphaFadeInOut = true;
        PlayerTrans = playerTrans;
        VisibleDistance = visibleDistance;
        // Alpha restarts at fully visible, so the first frame out of range fades down from 1;
        // renderers left faded by an earlier fade are set back to 1 with it.
        if (_lastAlpha < 1f && _renderers != null && _renderers.Length > 0)
        {
            for (int i = 0; i < _renderers.Length; i++)
            {
                if (_renderers[i] != null)
                {
                    Singleton<GlobalAlphaManager>.GetInstance().SetObjectAlpha(_renderers[i], 1f);
                }
            }
        }
        _lastAlpha = 1f;
    }

    public void DisableAlphaFadeInOut()
    {
        // Stops fading but leaves renderers at their current alpha. ClearAlphaFadeInOut, by
        // contrast, also restores alpha 1.
        IsEnableAlphaFadeInOut = false;
    }

    public void ClearAlphaFadeInOut()
    {
        IsEnableAlphaFadeInOut = false;
        _lastAlpha = 1f;
        if(_renderers != null && _renderers.Length > 0)
        {
            for(int i=0;i< _renderers.Length; i++)
            {
                if(_renderers[i] != null)
                {
                    Singleton<GlobalAlphaManager>.GetInstance().SetObjectAlpha(_renderers[i], _lastAlpha);
                }
            }
        }
    }

    /// <summary>
    /// Cancels every animation and the fade, resets renderer alpha to 1 and restores the transform
    /// captured in Start. CurAnimAlpha and the sprite fill are left at whatever the last frame
    /// wrote.
    /// </summary>
    public void ClearUpdate()
    {
        IsEnableAlphaFadeInOut = false;
        IsEnablePosUpdate = false;
        IsEnableRotUpdate = false;
        IsEnableScaleUpdate = false;
        IsEnableSpriteFillUpdate = false;
        IsEnableAlphaAnimUpdate = false;
        _lastAlpha = 1f;
        if (_renderers != null && _renderers.Length > 0)
        {
            for (int i = 0; i < _renderers.Length; i++)
            {
                if (_renderers[i] != null)
                {
                    Singleton<GlobalAlphaManager>.GetInstance().SetObjectAlpha(_renderers[i], _lastAlpha);
                }
            }
        }
        transform.localPosition = resLocalPos;
        transform.localRotation = resLocalQuad;
        transform.localScale = resLocalScale;
    }

    public void StopScale()
    {
        IsEnableScaleUpdate = false;
        PassScaleTime = 0f;
    }

    public void StopMove()
    {
        IsEnablePosUpdate = false;
        PassTime = 0f;
    }

    /// <summary>
    /// Rotation is speed-driven and has no elapsed-time counter, so only the flag is cleared.
    /// </summary>
    public void StopRotate()
    {
        IsEnableRotUpdate = false;
    }

    public void StopSpirteFillAmount()
    {
        IsEnableSpriteFillUpdate = false;
        PassSpriteFillTime = 0f;
    }

    /// <summary>
    /// Re-reads renderers and adapters from the current hierarchy, inactive children included; call
    /// it after children change so alpha reaches the new ones. An existing UniMaterialAdapter is
    /// destroyed and replaced by a new component. If there was none, none is added here.
    /// </summary>
    public void RecollectRender()
    {
        _renderers = GetComponentsInChildren<Renderer>(true);
        _renderAdapters = GetComponentsInChildren<CharacterRenderAdapter>(true);
        if (_uniMaterialAdapter != null)
        {
            GameObject.Destroy(_uniMaterialAdapter);
            _uniMaterialAdapter = null;
            if(gameObject != null)
            {
                _uniMaterialAdapter = gameObject.AddComponent<Assets.Scripts.Framework.UI.MaterialAdapter.UniMaterialAdapter>();
            }
        }
    }


    //动画
    public void MoveToDest(Vector3 pos, float finishTime, float minDisance)
    {
        // Arms a linear move that starts from the current local position. A target closer than
        // minDisance returns early without touching the running state.
        var curPos = transform.localPosition;
        if (Vector3.Distance(curPos, pos) < minDisance)
        {
            return;
        }
        IsEnablePosUpdate = true;
        OriginPos = curPos;
        TargetPos = pos;
        FinishTime = finishTime;
        PassTime = 0f;
    }

    //缩放动画
    public void ScaleToDest(Vector3 scale, float finishTime)
    {
        // Unlike MoveToDest there is no minimum distance, so a target equal to the current scale
        // still runs for finishTime seconds.
        var curScale = transform.localScale;
        IsEnableScaleUpdate = true;
        OriginScale = curScale;
        TargetScale = scale;
        FinishScaleTime = finishTime;
        PassScaleTime = 0f;
    }

    //旋转动画
    public void RotateToDest(Quaternion destRot, float angleSpeed)
    {
        var curRot = transform.localRotation;
        // A difference under 0.1 degrees counts as reached, matching the stop test in LateUpdate.
        if (Quaternion.Angle(destRot, curRot) < 0.1)
        {
            return;
        }

        // Speeds within ±0.01 degrees per second are rejected, which leaves any running rotation
        // unchanged.
        if (angleSpeed < 0.01f && angleSpeed > -0.01f)
        {
            return;
        }
        IsEnableRotUpdate = true;
        AngleSpeed = angleSpeed;
        TargetRot = destRot;
    }

    //进度条动画
    public void SpirteFillAmountToDest(float destFillAmount, float finishTime)
    {
        // Looks up the UISprite on this object once and caches it. Without a sprite the call does
        // nothing.
        if (FillAmountSprite == null)
        {
            FillAmountSprite = GetComponent<UISprite>();
        }
        if (FillAmountSprite == null)
        {
            return;
        }
        IsEnableSpriteFillUpdate = true;
        OriginSpriteFillAmount = FillAmountSprite.fillAmount;
        TargetSpriteFillAmount = destFillAmount;
        FinishSpriteFillTime = finishTime;
        PassSpriteFillTime = 0f;
    }

    /// <summary>
    /// Turns a speed in fill units per second into a duration. For example, 0.2 to 0.8 at speed 1.5
    /// gives |0.6| / 1.5 = 0.4 seconds; from there it works like SpirteFillAmountToDest.
    /// </summary>
    public void SpirteFillAmountToDestBySpeed(float destFillAmount, float speed)
    {
        if (FillAmountSprite == null)
        {
            FillAmountSprite = GetComponent<UISprite>();
        }
        if (FillAmountSprite == null)
        {
            return;
        }
        IsEnableSpriteFillUpdate = true;
        OriginSpriteFillAmount = FillAmountSprite.fillAmount;
        TargetSpriteFillAmount = destFillAmount;
        var temp = TargetSpriteFillAmount - OriginSpriteFillAmount;
        if (temp < 0)
        {
            temp = -temp;
        }
        FinishSpriteFillTime = temp / speed;
        PassSpriteFillTime = 0f;
    }


    /// <summary>
    /// Advances each enabled animation by Time.deltaTime in a fixed order: position, scale,
    /// rotation, alpha, sprite fill, then distance fade. A time-based animation snaps exactly to
    /// its target on the frame its fraction reaches 1.
    /// </summary>
    public void LateUpdate()
    {
        if(IsEnablePosUpdate)
        {
            PassTime += Time.deltaTime;
            // Example: FinishTime 0.2 at 60 fps adds about 0.083 to the fraction per frame, so the
            // move snaps to TargetPos after about twelve frames.
            var lerpValue = PassTime / FinishTime;
            if(lerpValue < 1f)
            {
                transform.localPosition = Vector3.Lerp(OriginPos, TargetPos, lerpValue);
            }
            else
            {
                IsEnablePosUpdate = false;
                transform.localPosition = TargetPos;
            }            
        }
        if (IsEnableScaleUpdate)
        {
            PassScaleTime += Time.deltaTime;
            var lerpValue = PassScaleTime / FinishScaleTime;
            if (lerpValue < 1f)
            {
                transform.localScale = Vector3.Lerp(OriginScale, TargetScale, lerpValue);
            }
            else
            {
                IsEnableScaleUpdate = false;
                transform.localScale = TargetScale;
            }
        }

        if (IsEnableRotUpdate)
        {
            var rot = transform.localRotation;
            // Step per frame: at 180 degrees per second and 30 fps this is 6 degrees, so a 90
            // degree turn takes about 15 frames.
            var tempAngleSpeed = AngleSpeed * Time.deltaTime;
            rot = Quaternion.RotateTowards(rot, TargetRot, tempAngleSpeed);
            if (Quaternion.Angle(rot, TargetRot) < 0.1)
            {
                rot = TargetRot;
                IsEnableRotUpdate = false;
            }
            transform.localRotation = rot;
        }

        if (IsEnableAlphaAnimUpdate)
        {
            var stepAlpha = AlphaAnimSpeed * Time.deltaTime;
            CurAnimAlpha += stepAlpha;
            // The sign of AlphaAnimSpeed decides which side counts as overshoot. Either way the
            // value is clamped to TargetAnimAlpha, and this frame's write is the last one.
            if (AlphaAnimSpeed >= 0 && CurAnimAlpha >= TargetAnimAlpha)
            {
                CurAnimAlpha = TargetAnimAlpha;
                IsEnableAlphaAnimUpdate = false;
            }
            else if (AlphaAnimSpeed <= 0 && CurAnimAlpha <= TargetAnimAlpha)
            {
                CurAnimAlpha = TargetAnimAlpha;
                IsEnableAlphaAnimUpdate = false;
            }
            if (AnimAlphaUseType == "UniMaterialAdapter")
            {
                if (_uniMaterialAdapter != null)
                {
                    _uniMaterialAdapter.SetAlpha(CurAnimAlpha);
                }
            }
            else
            {
                // Default path: every cached CharacterRenderAdapter receives the same alpha.
                if (_renderAdapters != null)
                {
                    var len = _renderAdapters.Length;
                    for (int i = 0; i < len; i++)
                    {
                        _renderAdapters[i].SetAlpha(CurAnimAlpha);
                    }
                }
            }
        }

        if (IsEnableSpriteFillUpdate)
        {
            if (FillAmountSprite != null)
            {
                PassSpriteFillTime += Time.deltaTime;
                var lerpValue = PassSpriteFillTime / FinishSpriteFillTime;
                if (lerpValue < 1f)
                {
                    FillAmountSprite.fillAmount = OriginSpriteFillAmount * (1 - lerpValue) + TargetSpriteFillAmount * lerpValue;
                }
                else
                {
                    IsEnableSpriteFillUpdate = false;
                    FillAmountSprite.fillAmount = TargetSpriteFillAmount;
                }
            }
            else
            {
                // A missing sprite ends the fill animation instead of leaving it armed.
                IsEnableSpriteFillUpdate = false;
            }
        }

        // When PlayerTrans is set, the fade state is chosen again each frame from distance.
        // Without PlayerTrans, the last state runs until it settles at Normal.
        if (IsEnableAlphaFadeInOut)
        {
            if (PlayerTrans != null)
            {
                var distance = Vector3.Distance(transform.position, PlayerTrans.position);
                var realDistance = VisibleDistance - distance;
                if (realDistance > 0f)
                {
                    _fadeState = FadeIn;
                }
                else
                {
                    _fadeState = FadeOut;
                }
            }

            switch (_fadeState)
            {
                case Normal:
                    break;
                case FadeIn:
                    // Alpha rises by FadeSpeed per second (0 reaches 0.5 after a quarter second)
                    // and is clamped to 1. At the limit the state falls to Normal, so renderers
                    // stop being written even though the distance check re-arms FadeIn each frame.
                    if (_lastAlpha >= 1f)
                    {
                        _fadeState = Normal;
                    }
                    else
                    {
                        _lastAlpha += FadeSpeed * Time.deltaTime;
                        if (_lastAlpha >= 1f)
                        {
                            _fadeState = Normal;
                            _lastAlpha = 1f;
                        }
                        if (_renderers != null && _renderers.Length > 0)
                        {
                            for (int i = 0; i < _renderers.Length; i++)
                            {
                                if (_renderers[i] != null)
                                {
                                    Singleton<GlobalAlphaManager>.GetInstance().SetObjectAlpha(_renderers[i], _lastAlpha);
                                }
                            }
                        }

                    }
                    break;
                case FadeOut:
                    // Mirrors the fade-in branch: alpha falls toward 0, is clamped there, and
                    // writes stop once it rests at 0.
                    if (_lastAlpha <= 0f)
                    {
                        _fadeState = Normal;
                    }
                    else
                    {
                        _lastAlpha -= FadeSpeed * Time.deltaTime;
                        if (_lastAlpha <= 0f)
                        {
                            _fadeState = Normal;
                            _lastAlpha = 0f;
                        }
                        if (_renderers != null && _renderers.Length > 0)
                        {
                            for (int i = 0; i < _renderers.Length; i++)
                            {
                                if (_renderers[i] != null)
                                {
                                    Singleton<GlobalAlphaManager>.GetInstance().SetObjectAlpha(_renderers[i], _lastAlpha);
                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
