using UnityEngine;

/// <summary>
/// One in each scene: draws fadeTexture over the whole screen with an alpha that moves by fadeDir
/// times fadeSpeed per second, so at 0.5 a fade takes two seconds. The scripts steer it through
/// the statics.
/// </summary>
[System.Serializable]
public class FadeInOut : MonoBehaviour
{
	public Texture2D fadeTexture;

	public static float fadeSpeed = 0.5f;

	// 1 fades to black, -1 fades back in.
	public static int fadeDir = -1;

	public static float alpha = 1.0f;

	public void Awake()
	{
		// The statics outlive a level load, so every scene starts black and fades in.
		alpha = 1.0f;
		fadeDir = -1;
	}

	public void OnGUI()
	{
		alpha = Mathf.Clamp01(alpha + fadeDir * fadeSpeed * Time.deltaTime);
		GUI.color = new Color(0, 0, 0, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
	}
}
