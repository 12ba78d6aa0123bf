/*
 * Drives one floating combat text. ActiveDamageBoard reads the first config row for a damage type
 * from DamageBoardManager, sets the label's font, outline and text, and starts a parabola motion
 * together with a grow tween and a shrink tween. Both Awake and ActiveDamageBoard make sure the
 * transform, the parabola and the two TweenScale references are set. IsFinish reports completion
 * once the parabola stops moving, Remove makes the label transparent, and Reuse sets it back to
 * white. ShowTime holds the Time.time of the last successful activation.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;

public class DamageBoardLogic : MonoBehaviour
{
    public UILabel m_DamageBoardLabel;
    public UIFont m_DamageFont;
    public UIFont m_NormalFont;

    private Transform m_transform;
    private ParabolaMotion m_Parabola;
    private TweenScale m_TweenScalePlus;
    private TweenScale m_TweenScaleMinus;
    /// <summary>
    /// Set to Time.time on each successful activation and read through ShowTime.
    /// </summary>
    private float m_ShowTime;
    public float ShowTime
    {
        get { return m_ShowTime;}
        set { m_ShowTime=value; }
    }

    public void Awake()
    {
        if (null == m_transform)
        {
            m_transform = gameObject.transform;
        }
        m_DamageBoardLabel.effectStyle = UILabel.Effect.Outline;
        m_DamageBoardLabel.color = Color.white;

        if (null == m_Parabola)
        {
            m_Parabola = Utils.TryAddComponent<ParabolaMotion>(gameObject);
        }
        if (null == m_TweenScalePlus)
        {
            m_TweenScalePlus = Utils.TryAddComponent<TweenScale>(gameObject);
        }
        if (null == m_TweenScaleMinus)
        {
            m_TweenScaleMinus = gameObject.AddComponent<TweenScale>();
        }
    }

    public void Reuse(Vector3 position)
    {
        if (null != m_DamageBoardLabel)
        {
            m_DamageBoardLabel.color = Color.white;
        }
    }
    public void Remove()
    {
        m_DamageBoardLabel.color = GlobeVar.TRANSPARENT_COLOR;
    }

    public bool IsFinish()
    {
        // Relies on m_Parabola having been set by Awake or by ActiveDamageBoard.
        return (!m_Parabola.Going);
    }

    public bool ActiveDamageBoard(int nType, string strValue, Vector3 pos, bool isPlayerSkill = true)
    {
        // Fails when the type has no config entry or its list is empty; only the first config in
        // the list is used.
        if(!DamageBoardManager.DamageBoardType.ContainsKey(nType))
        {
            return false;
        }
        if(DamageBoardManager.DamageBoardType[nType].Count<=0)
        {
            return false;
        }
        var item = DamageBoardManager.DamageBoardType[nType][0];
        // A null first entry falls back to the first config of type 0, and activation fails if
        // that is absent too.
        if (item == null)   
        {
            if (!DamageBoardManager.DamageBoardType.ContainsKey(0))
            {
                return false;
            }
            if (DamageBoardManager.DamageBoardType[0].Count <= 0)
            {
                return false;
            }
            item = DamageBoardManager.DamageBoardType[0][0];
        }


        Vector3 velocity = new Vector3(item.VelocityX,item.VelocityY,0);
        Vector3 acceleration = new Vector3(item.AccelerationX, item.AccelerationY,0);
        float timeParabola = item.ShowTime;
        float timeFade = item.FadeTime;
        // The parabola runs for show time plus fade time; 0.8 s of show and 0.4 s of fade give 1.2
        // s.
        float time = timeParabola + timeFade;           //Parabola总时间

        string text_color = item.TextColor;
        string outline_color = item.OutlineColor;
        float textsize = item.TextSize;

        float time_delay = item.ScaleDelayTime;         //变大缩小效果
        float textsize_max = item.TextSizeMax;
        float time_plus = item.ScalePlusTime;
        float textsize_over=item.TextSizeOver;
        float time_minus = item.ScaleMinusTime;

        //节点相关
        if (null == m_transform)
        {
            m_transform = gameObject.transform;
        }

        //文字相关
        if (null != m_DamageBoardLabel)
        {
            // The outline is cleared on each activation and turned on again below only when the
            // config gives an outline color.
            m_DamageBoardLabel.effectStyle = UILabel.Effect.None;
            m_DamageBoardLabel.color = Color.white;
        }
        else
        {
            return false;
        }


        //Parabola相关
        if (null == m_Parabola)
        {
            m_Parabola = gameObject.AddComponent<ParabolaMotion>();
            if (null == m_Parabola)
            {
                return false;
            }
        }

        //变大缩小相关
        if (null == m_TweenScalePlus)
        {
            m_TweenScalePlus = gameObject.AddComponent<TweenScale>();
            if (null == m_TweenScalePlus)
            {
                return false;
            }
        }
        if (null == m_TweenScaleMinus)
        {
            m_TweenScaleMinus = gameObject.AddComponent<TweenScale>();
            if (null == m_TweenScaleMinus)
            {
                return false;
            }
        }

        // Rewinds both tweens before their values are replaced, so each activation starts them
        // from the beginning.
        m_TweenScalePlus.ResetToBeginning();
        m_TweenScaleMinus.ResetToBeginning();


        // Combo and combin types show no text when they come from a player skill and use the
        // normal font otherwise; every other type uses the damage font.
        if (nType == (int)DamageBoardType.EN_DamageBoardCombo || nType == (int)DamageBoardType.EN_DamageBoardCombin)
        {
            if (isPlayerSkill)
            {
                m_DamageBoardLabel.text = string.Empty;
            }
            else
            {
                m_DamageBoardLabel.bitmapFont = m_NormalFont;
                if (!string.IsNullOrEmpty(outline_color))
                {
                    m_DamageBoardLabel.effectStyle = UILabel.Effect.Outline;
                    m_DamageBoardLabel.effectColor = Utils.GetColorByString(outline_color);
                }
                // The text color goes in as an NGUI color tag, so color FF0000 and value 120 give
                // "[FF0000]120".
                m_DamageBoardLabel.text = string.Format("[{0}]{1}", text_color, strValue);
            }
        }
        else
        {
            m_DamageBoardLabel.bitmapFont = m_DamageFont;
            if (!string.IsNullOrEmpty(outline_color))
            {
                m_DamageBoardLabel.effectStyle = UILabel.Effect.Outline;
                m_DamageBoardLabel.effectColor = Utils.GetColorByString(outline_color);
            }
            m_DamageBoardLabel.text = string.Format("[{0}]{1}", text_color, strValue);
        }
        

        m_Parabola.Init(velocity, acceleration, time, false);
        // Scale grows from textsize to textsize_max and then shrinks to textsize_over; the shrink
        // tween waits time_plus before it starts.
        m_TweenScalePlus.from = textsize * Vector3.one;
        m_TweenScalePlus.to = textsize_max * Vector3.one;
        m_TweenScalePlus.delay = time_delay;
        m_TweenScalePlus.duration = time_plus;
        m_TweenScaleMinus.from = textsize_max * Vector3.one;
        m_TweenScaleMinus.to = textsize_over * Vector3.one;
        m_TweenScaleMinus.delay = time_plus;
        m_TweenScaleMinus.duration = time_minus;

        m_Parabola.Go();

        // A zero max or over size also disables the tweens, because those two values must be
        // strictly positive.
        if (time_delay >= 0 && textsize_max > 0 && time_plus >= 0 && textsize_over > 0 && time_minus >= 0)//配表中出现负值，就不开变大缩小效果了
        {
            m_TweenScalePlus.enabled = true;
            m_TweenScaleMinus.enabled = true;
            m_TweenScalePlus.PlayForward();
            m_TweenScaleMinus.PlayForward();
        }
        else
        {
            m_TweenScalePlus.enabled = false;
            m_TweenScaleMinus.enabled = false;
        }

        m_transform.position = pos;
        // The starting scale equals textsize, matching the grow tween's from value.
        m_transform.localScale = textsize * Vector3.one;
        // Rotation is reset to identity before the BillBoard component is added, if it is missing.
        m_transform.localRotation = Quaternion.LookRotation(Vector3.forward, Vector3.up);
		Utils.TryAddComponent<BillBoard>(gameObject);
        m_ShowTime = Time.time;

        // Set to white once more at the end, overriding the transparent color Remove may have set.
        m_DamageBoardLabel.color = Color.white;

        return true;
    }
}
