/*
 * Plays and stops every particle system, animator and trail under this object as one effect, and
 * can raise its renderers' sorting orders. Each child array is looked up once, on first use, and
 * cached. Awake stops everything, so the effect stays idle until Play.
 */
using UnityEngine;
using UnityEngine.UI;

public class ParticleContrller:MonoBehaviour
{
    private ParticleSystem[] particles;

    public ParticleSystem[] Particles
    {
        get {
            if (particles == null)
                particles = gameObject.GetComponentsInChildren<ParticleSystem>(true);
            return particles;
        }
    }

    private Animator[] animator;
    public Animator[] Animator
    {
        get
        {
            if (animator == null)
                animator = gameObject.GetComponentsInChildren<Animator>();
            return animator;
        }
    }

    private TrailRenderer[] trails;

    public TrailRenderer[] Trails
    {
        get {
            if (trails == null)
                trails = gameObject.GetComponentsInChildren<TrailRenderer>();
            return trails;
        }
    }

    public int sort;

    /// <summary>
    /// Must be called before Start runs, for example right after Instantiate, because Start applies
    /// the offset only once.
    /// </summary>
    public void InitWith(int sort)
    {
        this.sort = sort;
    }

    void Awake()
    {
        Stop();
    }

    void Start()
    {
        if (sort != 0)
        {
            // Each renderer's order is shifted by sort, so with sort 10 an order of 2 becomes 12;
            // renderers on inactive children are not included.
            var renders = GetComponentsInChildren<Renderer>();
            for (var i = 0; i < renders.Length; i++)
            {
                renders[i].sortingOrder = renders[i].sortingOrder + sort;
            }

        }
    }

    public void Play()
    {
        for (int i = 0; i < Particles.Length; i++)
        {
            Particles[i].Play();
        }

        for (int i = 0; i < Animator.Length; i++)
        {
            Animator[i].enabled = true;
            // Restarts layer 0 from normalized time 0, so each Play starts the animation over.
            Animator[i].Play(0, 0, 0f);
        }

        for (int i = 0; i < Trails.Length; i++)
        {
            Trails[i].enabled = true;
        }

        
    }

    public void Stop()
    {
        for (int i = 0; i < Particles.Length; i++)
        {
            Particles[i].Stop();
        }

        for (int i = 0; i < Animator.Length; i++)
        {
            // Disabling the Animator freezes it where it was.
            Animator[i].enabled = false;
        }

        for (int i = 0; i < Trails.Length; i++)
        {
            Trails[i].enabled = false;
        }
    }
}
