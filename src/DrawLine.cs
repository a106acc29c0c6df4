/*
 * Base component for drawing a two-color line. Init stores colors, width and two callbacks, and
 * must run before Start to take effect, because Start reads those fields to build the material and
 * a child LineRenderer. Otherwise the defaults apply (red to yellow, width 0.2). Start also finds
 * the child transforms "lineRoot" and "eff", then clears. Draw is an empty hook for subclasses.
 */
using UnityEngine;

public class DrawLine : MonoBehaviour 
{
    protected Callback m_drawCallback;
    protected Callback m_finishDrawCallback;

    protected Transform m_eff;            // 出现在手指位置的特效
    protected Transform m_lineRoot;       // 线的根节点
    protected LineRenderer m_lineRenderer; // 线的渲染器
    protected Vector3 m_inputPos;          // 本地输入的位置
    protected Vector3 m_worldPos;          // 世界坐标的位置

    protected bool m_activeDraw;
    public bool activeDraw
    {
        get => m_activeDraw;
        set { m_activeDraw = value; }
    }

    protected Material m_mat;
    protected Color m_startColor = Color.red; // 线起始颜色
    protected Color m_endColor = Color.yellow;   // 线终点颜色
    protected float m_lineWidth = 0.2f;       // 线的宽度

    public virtual void Init(Color start, Color end, float width, Callback callback, Callback finish)
    {
        m_startColor = start;
        m_endColor = end;
        m_lineWidth = width;
        m_drawCallback = callback;
        m_finishDrawCallback = finish;
    }

    protected virtual void Start() 
	{
        // Created before CreateLineRender, which assigns m_mat to the new renderer.
        m_mat = new Material(Shader.Find("Mobile/Particles/Alpha Blended"));

        m_lineRenderer = CreateLineRender(transform, "line");
        m_lineRoot = transform.Find("lineRoot");
        m_eff = transform.Find("eff");
        // Runs after the lookups because Clear reads m_lineRoot.
        Clear();
    }

    protected virtual LineRenderer CreateLineRender(Transform parent, string strName)
    {
        GameObject obj = new GameObject(strName);
        obj.layer = LayerMask.NameToLayer("UI");
        obj.transform.SetParent(parent);
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localEulerAngles = Vector3.zero;
        obj.transform.localScale = Vector3.one;

        LineRenderer lineRenderer = obj.AddComponent<LineRenderer>();
        lineRenderer.material = m_mat;
        lineRenderer.startColor = m_startColor;
        lineRenderer.endColor = m_endColor;

        lineRenderer.startWidth = m_lineWidth;
        lineRenderer.endWidth = m_lineWidth;
        // Points are local to the "line" object, whose transform is zeroed to this one.
        lineRenderer.useWorldSpace = false;

        return lineRenderer;
    }

    protected virtual void Draw()
    {
    }

    public virtual void Clear()
    {
        m_lineRenderer.positionCount = 0;

        for (int i = 0; i < m_lineRoot.childCount; i++)
        {
            // Destroy is deferred to the end of the frame, so childCount stays fixed and each
            // index reaches a different child.
            GameObject.Destroy(m_lineRoot.GetChild(i).gameObject);
        }
    }
}
