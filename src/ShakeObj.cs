/*
 * Jitters the object's local x and y around its starting position for a set time or until
 * EndShake, then puts it back.
 */
using UnityEngine;
using UnityEngine.UI;


public class ShakeObj : MonoBehaviour {

    public float shakeDeltaX = 0.3f;
    public float shakeDeltaY = 0.3f;
    public float shakeOnceTime = 0.04f;
    public float shakeLong = 1.0f;

    private bool isShake = false;
    private float startShakeTime = 0;
    private Vector3 oldPosition = Vector3.zero;

    float curTime = 0;
    float shakeTime = 0;

	// Use this for initialization
	void Start () {
        oldPosition = this.transform.localPosition;
	}
    
    /// <summary>
    /// Ignored while a shake is running. The time argument replaces shakeLong, so the default of -1
    /// shakes until EndShake.
    /// </summary>
    public void BeginShake(float time = -1.0f)
    {
        if (!isShake)
        {
            startShakeTime = Time.time;
            oldPosition = this.transform.localPosition;
            shakeLong = time;
            shakeTime = shakeOnceTime;
            isShake = true;
        }
    }

    public void EndShake()
    {
        isShake = false;
        this.transform.localPosition = oldPosition;
    }

    void Update()
    {
        if (isShake)
        {
            curTime = Time.time;

            // Uses scaled Time.time.
            if (shakeLong > 0 && curTime - startShakeTime > shakeLong)
            {
                isShake = false;
                this.transform.localPosition = oldPosition;
                return;
            }

            // True only on the first frame after shakeTime is reset, so a new offset is picked
            // once every shakeOnceTime seconds.
            if (Mathf.Abs(shakeTime - shakeOnceTime) < 0.0001)
            {
                // Each offset stays within plus or minus shakeDelta * 50, so 0.3 gives up to 15
                // units either way; z keeps its base value.
                this.transform.localPosition = new Vector3(-shakeDeltaX * 100 * (Random.value - 0.5f) + oldPosition.x, -shakeDeltaY * 100 * (Random.value - 0.5f) + oldPosition.y, oldPosition.z);
            }
            shakeTime -= Time.deltaTime;
            if (shakeTime < 0)
            {
                shakeTime = shakeOnceTime;
            }
        }
    }
}
