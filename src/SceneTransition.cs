using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A full-screen image over everything that covers scene changes. It starts shown (covering the
/// start until the login window is up), Transition fades it in and out again, HideImage takes it
/// away at once. While it shows it also catches clicks.
/// </summary>
public class SceneTransition : MonoBehaviour
{
    public Image image;

    private Coroutine fadeCo;

    void Awake()
    {
        if (image == null)
        {
            image = GetComponent<Image>();
        }
        if (image == null)
        {
            image = gameObject.AddComponent<Image>();
            image.color = Color.black;
        }
        SetAlpha(1f);
    }

    public void HideImage()
    {
        StopFade();
        SetAlpha(0f);
    }

    /// <summary>
    /// Covers the screen within _fadeInTime seconds, then uncovers it over _fadeOutTime seconds.
    /// Times are unscaled, so a changed timeScale does not stretch them.
    /// </summary>
    public void Transition(float _fadeInTime, float _fadeOutTime)
    {
        StopFade();
        fadeCo = StartCoroutine(TransitionCo(_fadeInTime, _fadeOutTime));
    }

    private IEnumerator TransitionCo(float _fadeInTime, float _fadeOutTime)
    {
        yield return FadeCo(1f, _fadeInTime);
        yield return FadeCo(0f, _fadeOutTime);
        fadeCo = null;
    }

    private IEnumerator FadeCo(float _to, float _duration)
    {
        float from = image.color.a;
        float passed = 0f;
        while (passed < _duration)
        {
            SetAlpha(Mathf.Lerp(from, _to, passed / _duration));
            yield return null;
            passed += Time.unscaledDeltaTime;
        }
        SetAlpha(_to);
    }

    private void StopFade()
    {
        if (fadeCo != null)
        {
            StopCoroutine(fadeCo);
            fadeCo = null;
        }
    }

    /// <summary>
    /// A clear image is switched off, so it neither draws nor blocks input.
    /// </summary>
    private void SetAlpha(float _alpha)
    {
        Color color = image.color;
        color.a = _alpha;
        image.color = color;
        image.enabled = _alpha > 0f;
    }
}
