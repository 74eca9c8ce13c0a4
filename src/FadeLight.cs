using UnityEngine;

[System.SerializableAttribute]
public class FadeLight : MonoBehaviour {
    public float delay;
    public float fadeTime;
    private float fadeSpeed;
    private float intensity;
    private Color color;
    public FadeLight() {
    }
    public void Start() {
        // Without a Light there is nothing to fade, so the component removes itself.
        if((UnityEngine.Object)((UnityEngine.Component)this).GetComponent<UnityEngine.Light>() == (UnityEngine.Object)null)
            UnityEngine.Object.Destroy((UnityEngine.Object)this);
        else
        {
            this.intensity = ((UnityEngine.Component)this).GetComponent<UnityEngine.Light>().intensity;
            this.fadeTime = UnityEngine.Mathf.Abs(this.fadeTime);
            // Intensity drops linearly to zero over fadeTime, e.g. intensity 2 and fadeTime 4
            // gives 0.5 per second; a zero fadeTime fades over one second.
            if((double)this.fadeTime > 0.0)
                this.fadeSpeed = this.intensity / this.fadeTime;
            else
                this.fadeSpeed = this.intensity;
        }
    }
    public void Update() {
        if((double)this.delay > 0.0)
        {
            this.delay = this.delay - UnityEngine.Time.deltaTime;
        }
        else
        {
            // Stops adjusting once intensity reaches zero.
            if((double)this.intensity <= 0.0)
                return;
            this.intensity = this.intensity - this.fadeSpeed * UnityEngine.Time.deltaTime;
            ((UnityEngine.Component)this).GetComponent<UnityEngine.Light>().intensity = this.intensity;
        }
    }
}
