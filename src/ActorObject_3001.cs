/*
 * Shows one clickable actor as a UI image with a box collider, driven by an owner that calls
 * InitWith once, ShowActor per appearance, UpdateLife with elapsed time and HitActor on clicks.
 * Both expiry and the final click set isDead and end in StopAnim, which invokes the dead callback.
 * Animations are coroutines started by name from strings in style.config, so those strings must
 * match method names here such as shake or fadeout.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MiniGame;
using DG.Tweening;

public class ActorObject_3001 : MonoBehaviour
{
    /// <summary>
    /// Per-kind look of an actor: sprite, collider size, click sound and rotating pools of create
    /// and click effects.
    /// </summary>
    public class Style
    {
        public MiniGame.ActorStyle config;
        public Sprite sprite;

        public Vector2 colliderSize;
        public MiniGameResVO clickAudioVO;
        public Queue<ParticleContrller> createFX = new Queue<ParticleContrller>();
        public Queue<ParticleContrller> clickFX = new Queue<ParticleContrller>();
        /// <summary>
        /// Rotates the queue by moving the front item to the back: with [A, B] successive calls
        /// return A, B, A. Returns null when the queue is empty.
        /// </summary>
        public ParticleContrller GetCreateFX()
        {
            if (createFX.Count > 0)
            {
                var t = createFX.Dequeue();
                createFX.Enqueue(t);
                return t;
            }
            return null;
        }

        public ParticleContrller GetClickFX()
        {
            if (clickFX.Count > 0)
            {
                var t = clickFX.Dequeue();
                clickFX.Enqueue(t);
                return t;
            }
            return null;
        }
    }

    public int index;
    public Style style;
    private double lifeTime;

    /// <summary>
    /// Clicks still needed to kill; when ShowActor loads 0 from config, hits play the click
    /// animation but never kill.
    /// </summary>
    private int clickTimes = 1;

    public Image image;
    public BoxCollider2D colliderBody;

    MiniGame.ActorType actorConfig;
    Callback<ActorObject_3001> hitCallback;
    Callback<ActorObject_3001> killCallback;
    Callback<ActorObject_3001> deadCallback;
    private bool isDead = false;

    public void InitWith(MiniGame.ActorType config, Callback<ActorObject_3001> hit, Callback<ActorObject_3001> kill, Callback<ActorObject_3001> dead)
    {
        actorConfig = config;
        hitCallback = hit;
        killCallback = kill;
        deadCallback = dead;
    }

    public void ShowActor(int index, Style style)
    {
        this.index = index;
        this.style = style;
        // Reloaded on every show so a reused actor starts with full life, clicks and a cleared
        // isDead.
        this.lifeTime = actorConfig.lifeTime;
        this.clickTimes = actorConfig.clickTimes;
        this.isDead = false;

        image.sprite = style.sprite;
        image.SetNativeSize();
        colliderBody.size = style.colliderSize;

        MiniGameUtils.PlayPartical(style.GetCreateFX(), transform.localPosition);
        StartCoroutine(StartAnim());
    }

    /// <summary>
    /// Counts lifetime down by the given time: lifeTime 3 with three calls of 1 reaches 0 and
    /// starts the self-die path. A starting lifeTime of 0 or less never expires.
    /// </summary>
    public void UpdateLife(float time)
    {
        if (!isDead && lifeTime > 0)
        {
            lifeTime -= time;
            if (lifeTime <= 0)
            {
                isDead = true;
                StartCoroutine(StopAnim(true));
            }
        }
    }

    public void HitActor()
    {
        if (!isDead)
        {
            hitCallback(this);

            MiniGameUtils.PlayPartical(style.GetClickFX(), transform.localPosition);
            MiniGameUtils.PlaySound(style.clickAudioVO);
            if (clickTimes > 0)
            {
                clickTimes--;
                if (clickTimes == 0)
                {
                    // The kill callback fires before the click animation, and the dead callback
                    // only after StopAnim finishes.
                    killCallback(this);

                    isDead = true;
                    StartCoroutine(HitAnim(isDead));
                }
                else
                {
                    StartCoroutine(HitAnim(isDead));
                }
            }
            else
            {
                StartCoroutine(HitAnim(isDead));
            }
        }
    }

    private IEnumerator StartAnim()
    {
        // Clears tweens left from an earlier appearance, then instantly restores alpha and scale
        // that fadeout may have changed.
        transform.DOKill();
        transform.GetComponent<Image>().DOKill();
        transform.GetComponent<Image>().DOFade(1, 0f);
        transform.DOScale(1f, 0f);
        if (!string.IsNullOrEmpty(style.config.createAnim))
        {
            yield return StartCoroutine(style.config.createAnim);
        }
        // Started by string so StopAnim and HitAnim can stop it with StopCoroutine by the same
        // name.
        StartCoroutine("PlayLoopAnim");
    }

    private IEnumerator StopAnim(bool selfDie = false)
    {
        StopCoroutine("PlayLoopAnim");
        yield return null;
        tweenWarp_DropDown.Kill();
        if (!string.IsNullOrEmpty(style.config.selfDieAnim))
        {
            yield return StartCoroutine(style.config.selfDieAnim);
        }
        yield return null;
        deadCallback(this);
    }

    /// <summary>
    /// The parameter holds the death state at hit time; the field is rechecked after the animation
    /// so the loop does not restart if lifetime ran out meanwhile.
    /// </summary>
    private IEnumerator HitAnim(bool isDead = false)
    {
        StopCoroutine("PlayLoopAnim");

        if (!string.IsNullOrEmpty(style.config.clickAnim))
        {
            yield return StartCoroutine(style.config.clickAnim);
        }

        yield return null;
        if (isDead)
        {
                StartCoroutine(StopAnim(false));
        }
        else if (!this.isDead)
        {
            StartCoroutine("PlayLoopAnim");
        }
    }

    private IEnumerator PlayLoopAnim()
    {
        // Replays the named loop animation until its name is empty; an empty name ends at once.
        while (!string.IsNullOrEmpty(style.config.loopAnim))
        {
            yield return StartCoroutine(style.config.loopAnim);
        }
    }

    /// <summary>
    /// Kept so StopAnim can end the downward move.
    /// </summary>
    Tweener tweenWarp_DropDown;
    private IEnumerator dropDown()
    {
        Vector3 curPos = transform.localPosition;
        // Moves 20 units down over 2 seconds.
        tweenWarp_DropDown = transform.DOLocalMove(transform.localPosition + Vector3.down * 20, 2);
        yield return new WaitForSeconds(2);
    }

    private IEnumerator shake()
    {
        Vector3 curPos = transform.localPosition;
        Vector3[] path = new Vector3[]
        {
            curPos,
            curPos+Vector3.up*20,
            curPos
        };
        // Hops 20 units up and back over 0.5 seconds.
        transform.DOLocalPath(path, 0.5f, PathType.Linear, PathMode.Ignore, 10);
        yield return new WaitForSeconds(0.5f);
    }

    private IEnumerator fadeout()
    {
        Vector3 curPos = transform.localPosition;
        Vector3[] path = new Vector3[]
        {
            curPos,
            curPos+Vector3.up*20,
            curPos
        };
        transform.DOLocalPath(path, 0.5f, PathType.Linear, PathMode.Ignore, 10);
        // Fades the image to alpha 0 alongside the hop, which is why StartAnim restores alpha.
        transform.GetComponent<Image>().DOFade(0, 0.5f);
        yield return new WaitForSeconds(0.5f);
    }

    private IEnumerator shakeslight()
    {
        Vector3 curPos = transform.localPosition;
        Vector3[] path = new Vector3[]
        {
            curPos,
            curPos+Vector3.up*5,
            curPos
        };
        // Gentler hop of 5 units over 1.5 seconds.
        transform.DOLocalPath(path, 1.5f, PathType.Linear, PathMode.Ignore, 10);
        yield return new WaitForSeconds(1.5f);
    }

    private IEnumerator fadeout2()
    {
        transform.GetComponent<Image>().DOFade(0, 0.5f);
        yield return new WaitForSeconds(0.5f);
    }
}
