/*
 * Fades the attached Light to zero after waiting delay seconds, lowering intensity at a constant
 * rate over fadeTime seconds. If there is no Light, the component removes itself in Start.
 */
using UnityEngine;

[System.Serializable]
public class FadeLight : MonoBehaviour {
    public float delay;
    public float fadeTime;
    private float fadeSpeed;
    private float intensity;
    private Color color;
    public void Start() {
        if(GetComponent<Light>() == null)
            Destroy(this);
        else
        {
            this.intensity = GetComponent<Light>().intensity;
            this.fadeTime = UnityEngine.Mathf.Abs(this.fadeTime);
            // Intensity 2 with fadeTime 4 gives 0.5 per second. With fadeTime 0, the whole
            // intensity fades within about one second.
            if(this.fadeTime > 0)
                this.fadeSpeed = this.intensity / this.fadeTime;
            else
                this.fadeSpeed = this.intensity;
        }
    }
    public void Update() {
        if(this.delay > 0)
        {
            this.delay = this.delay - UnityEngine.Time.deltaTime;
        }
        else
        {
            // Fading stops once intensity reaches zero, but the last step can leave it slightly
            // negative.
            if(this.intensity <= 0)
                return;
            this.intensity = this.intensity - this.fadeSpeed * UnityEngine.Time.deltaTime;
            GetComponent<Light>().intensity = this.intensity;
        }
    }
}
