/*
 * Runs in edit mode and each frame sizes a GUITexture to a 1136x640 backdrop centred on the
 * screen. It adds the GUITexture itself if the object has none.
 */
using UnityEngine;
 
[ExecuteInEditMode]
public class UIEditorBackground : MonoBehaviour {
	
	private GUITexture _texture;
	
	private const int TextureWidth = 1136;
	private const int TextureHeight = 640;
	
	void Awake () 
	{		
		_texture = gameObject.GetComponent<GUITexture>();

		if( null == _texture)
		{
			_texture = gameObject.AddComponent<GUITexture>();
		}
	}
	
	void Update () 
	{    
        // 1.775 equals 1136/640. The backdrop scales down only when the screen is smaller than
        // that in either dimension; the aspect decides whether width or height sets the scale.
        float currentScreenRadio = (float) Screen.width / Screen.height;
        float targetScreenRadio = 1.775f;
        float screenScale = 1f;
        if (Screen.width < TextureWidth || Screen.height < TextureHeight)
        {
            if (currentScreenRadio > targetScreenRadio)
            {
                screenScale = Screen.width / (1136f);
            }
            else {
                screenScale = Screen.height / (640f);
            }
        }

        float backWidth = TextureWidth * screenScale;
        float backHeight = TextureHeight * screenScale;
		
		if( null != _texture)
		{
			// Example: on a 960x640 screen the scale is 640/640 = 1, so the inset is x = -88, y =
			// 0, 1136x640, and the extra width is cropped evenly on both sides.
			_texture.pixelInset = new Rect(-(backWidth - Screen.width)/2, -(backHeight - Screen.height)/2, backWidth, backHeight);
		}
		
		transform.localPosition = Vector3.zero;
	}
}
