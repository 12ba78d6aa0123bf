/*
 * Fades out the renderers of objects lying between the main player and this object, whose
 * transform serves as the camera's, and fades them back in once they are clear. Each FixedUpdate
 * gathers renderers from a ray cast from the player against the camera's forward axis and from
 * masked colliders inside this object's trigger. It fades out the new ones and fades in those that
 * were seen in the previous step but not this one. A fade swaps a renderer's materials for copies
 * using a tween-alpha shader, driven by a coroutine that moves a 0..1 step, and a finished fade-in
 * restores the original shared materials.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class TransparentController : MonoBehaviour
{
    private Transform m_MainCameraTransform;

    /// <summary>
    /// Filters both the ray and the trigger callbacks; Awake overwrites whatever was set in the
    /// Inspector.
    /// </summary>
    public LayerMask mask;

    private Collider m_Collider;

    private float m_TransparentAlpha = 0.3f;

    public float tweenSpeed = 1.2f;

    /// <summary>
    /// Fade state for one renderer: step is the tween position, delta its direction, and orgMats
    /// the shared materials restored when a fade-in completes.
    /// </summary>
    private class TweenEffectInfo
    {
        public float step;
        public Material[] mats;
        public Material[] orgMats;
        public Coroutine curCoroutine;
        public float delta;  //>0 TweenAlpha从1过渡到透明度， <0 TweenAlpha从透明过渡到1
        public Renderer renderer;

        public TweenEffectInfo(Renderer r)
        {
            Material[] tmpOrigMats = r.sharedMaterials; // r.materials会clone一份原始材质

            orgMats = new Material[tmpOrigMats.Length];
            Array.Copy(tmpOrigMats, orgMats, tmpOrigMats.Length);

            // The cutoff value carries over between slots, so a material without _Cutoff gets the
            // value of the last earlier one that had it, or 0 if none did.
            float cutOff = 0;
            mats = new Material[tmpOrigMats.Length];
            for (int i = 0; i < tmpOrigMats.Length; ++i)
            {
                Material mat = tmpOrigMats[i];
                if (mat.HasProperty("_Cutoff"))
                {
                    cutOff = mat.GetFloat("_Cutoff");
                }

                Material tMat = new Material(mat);
                tMat.shader = Shader.Find("Legacy Shaders/Transparent/TweenAlpha");
                tMat.SetFloat("_Cutoff", cutOff);
                mats[i] = tMat;
            }

            step = 0;

            renderer = r;
            renderer.materials = mats;
        }
    }

    /// <summary>
    /// Keyed by renderer instance ID. An entry lives from the first fade-out until its fade-in
    /// completes or the effect is cleared.
    /// </summary>
    private Dictionary<int, TweenEffectInfo> m_AllEffs = new Dictionary<int, TweenEffectInfo>();

    private HashSet<Renderer> m_ThisFrameRendererList = new HashSet<Renderer>();
    private HashSet<Renderer> m_LastFrameRendererList = new HashSet<Renderer>();

    private HashSet<Collider> m_EnteredObjs = new HashSet<Collider>();

    /// <summary>
    /// If there is no BoxCollider, a trigger box and a kinematic Rigidbody are added so the trigger
    /// callbacks fire; an existing BoxCollider is used as it is.
    /// </summary>
    void Awake()
    {
        m_Collider = GetComponent<BoxCollider>();
        if (m_Collider == null)
        {
            m_Collider = gameObject.AddComponent<BoxCollider>();
            m_Collider.isTrigger = true;

            Rigidbody r = gameObject.AddComponent<Rigidbody>();
            r.isKinematic = true;
        }

        m_MainCameraTransform = gameObject.transform;

        mask.value = 33556229;
    }

    void OnTriggerEnter(Collider col)
    {
        // A layer passes when its bit is set in the mask; for example, layer 3 tests the bit worth
        // 8.
        if (((1 << col.gameObject.layer) & mask.value) == 0)
        {
            return;
        }

        m_EnteredObjs.Add(col);
    }

    public void OnTriggerExit(Collider col)
    {
        if (((1 << col.gameObject.layer) & mask.value) == 0)
        {
            return;
        }

        m_EnteredObjs.Remove(col);
    }

    void FixedUpdate()
    {
        if (!PlayerPreferenceData.SystemWallVisionEnable)
            return;

        if (null == m_MainCameraTransform || null == ObjManager.MainPlayer || null == ObjManager.MainPlayer.ObjTransform)
        {
            return;
        }
        
        m_LastFrameRendererList.Clear();
        foreach (Renderer r in m_ThisFrameRendererList) {
            m_LastFrameRendererList.Add(r);
        }
        m_ThisFrameRendererList.Clear();    

        //射线方向和main camera的方向相反
        Vector3 direction = -m_MainCameraTransform.forward.normalized;

        // Casts up to 20 units from the player toward the camera and returns every masked collider
        // along the way, not just the first.
        RaycastHit[] hits = Physics.RaycastAll(ObjManager.MainPlayer.Position, direction, 20.0f, mask.value);

        for (int i = 0; i < hits.Length; ++i)
        {
            GameObject outObj = hits[i].collider.gameObject;
            Renderer[] rs = outObj.GetComponentsInChildren<Renderer>();
            int length = rs.Length;
            for (int j = 0; j < length; ++j)
            {
                Renderer r = rs[j];
                // Renderers already handled in this step are skipped, so an object hit by both the
                // ray and the trigger gets only one FadeOut call.
                if (!m_ThisFrameRendererList.Contains(r))
                {
                    m_ThisFrameRendererList.Add(r);
                    FadeOut(r);
                }
            }
        }

        // Destroyed colliders compare equal to null in Unity, so they are removed before their
        // gameObject is read.
        m_EnteredObjs.RemoveWhere(c => c == null);

        foreach (Collider col in m_EnteredObjs)
        {
            GameObject enteredObj = col.gameObject;

            Renderer[] rs = enteredObj.GetComponentsInChildren<Renderer>();
            int length = rs.Length;
            for (int j = 0; j < length; ++j)
            {
                Renderer r = rs[j];
                if (!m_ThisFrameRendererList.Contains(r))
                {
                    m_ThisFrameRendererList.Add(r);
                    FadeOut(r);
                }
            }
        }

        foreach (Renderer r in m_LastFrameRendererList)
        {
            if (!m_ThisFrameRendererList.Contains(r))
            {
                StartCoroutine(FadeIn(r));
            }
        }
    }

    /// <summary>
    /// Turning the effect off stops every coroutine, restores the original materials on each
    /// surviving renderer and forgets all state. Turning it on only re-enables the trigger, because
    /// the ray part is governed by SystemWallVisionEnable.
    /// </summary>
    public void OnTransparentSwitch(bool bOpen)
    {
        if (!bOpen)
        {
            StopAllCoroutines();

            m_LastFrameRendererList.Clear();
            m_ThisFrameRendererList.Clear();
            m_EnteredObjs.Clear();

            foreach (var item in m_AllEffs)
            {
                if (item.Value.renderer != null)
                    item.Value.renderer.sharedMaterials = item.Value.orgMats;   
            }
            
            m_AllEffs.Clear();
        }

        m_Collider.enabled = bOpen;
    }

    void SetMaterialsTransparent(Material mat)
    {
        if (null == mat)
        {
            return;
        }

        if (mat.shader.name != "Legacy Shaders/Transparent/Diffuse")
        {
            mat.shader = Shader.Find("Legacy Shaders/Transparent/Diffuse");
            mat.color = new Color(mat.color.r, mat.color.g, mat.color.b, m_TransparentAlpha);
        }
    }

    /// <summary>
    /// Each frame writes the current step to every material, then advances it by tweenSpeed *
    /// deltaTime * delta, and stops once the step leaves 0..1. Example: with a speed of 1.2 and
    /// 0.02 s frames the step grows by 0.024, so a fade-out from 0 takes about 42 frames.
    /// </summary>
    IEnumerator TweenAlpha(TweenEffectInfo info)
    {
        do
        {
            Material[] mats = info.mats;
            if (mats == null)
                yield break;

            foreach (Material mat in mats)
            {
                mat.SetFloat("_Beg",1.0f);
                mat.SetFloat("_End", m_TransparentAlpha);
                mat.SetFloat("_Step", info.step);
            }

            info.step = info.step + tweenSpeed * Time.deltaTime * info.delta;

            yield return null;
        }
        while (0 <= info.step && info.step <= 1);
    }

    /// <summary>
    /// Waits for its tween and restores the materials only if that tween is still current. A later
    /// FadeOut replaces curCoroutine, which makes this coroutine exit without touching the entry.
    /// </summary>
    IEnumerator FadeIn(Renderer r)
    {
        if (r == null)
            yield break;

        int renderID = r.GetInstanceID();
        TweenEffectInfo info;
        if (!m_AllEffs.TryGetValue(renderID, out info))
        {
            yield break;
        }

        //如果已经在淡入，那么第二次的fadein什么都不做
        if (info.delta < 0)
        {
            yield break;
        }

        // Stops a running fade-out so that the reverse tween starts from the current step.
        StopCor(info);

        info.delta = -1;

        Coroutine tween = StartCoroutine(TweenAlpha(info));
        info.curCoroutine = tween;
        yield return tween;

        if (info.curCoroutine != tween)
            yield break;

        if (r == null)
        {
            m_AllEffs.Remove(renderID);
            yield break;
        }
        r.sharedMaterials = info.orgMats;
        m_AllEffs.Remove(renderID);
    }

    /// <summary>
    /// Reuses an existing entry, which reverses a fade-in from its current step, or creates a new
    /// one that swaps in the tween materials at step 0. A renderer that is already fading out is
    /// left alone.
    /// </summary>
    void FadeOut(Renderer r)
    {
        if (r == null)
            return;

        int renderID = r.GetInstanceID();
        TweenEffectInfo info;
        if (m_AllEffs.TryGetValue(renderID, out info))
        {
            //如果正在淡出，那么fadeout没啥用的
            if (info.delta > 0)
            {
                return;
            }

            StopCor(info);
        }
        else
        {
            info = new TweenEffectInfo(r);
            m_AllEffs[renderID] = info;
        }

        info.delta = 1;

        info.curCoroutine = StartCoroutine(TweenAlpha(info));
    }


    void StopCor(TweenEffectInfo info)
    {
        if (info.curCoroutine != null)
        {
            StopCoroutine(info.curCoroutine);
            info.curCoroutine = null;
        }
    }

    /// <summary>
    /// Stops every coroutine and drops all tracked state, but unlike OnTransparentSwitch(false) it
    /// neither reassigns the original materials nor disables the trigger.
    /// </summary>
    public void StopAllEff()
    {
        StopAllCoroutines();

        m_ThisFrameRendererList.Clear();
        m_LastFrameRendererList.Clear();
        m_EnteredObjs.Clear();
        m_AllEffs.Clear();
    }
}
