/*
 * Extends UI Text with inline sprites, per-character shake, colored ranges and a left-to-right
 * fade-in. SetTextInfo takes the tag collections, loads and caches sprites through funLoadSprite
 * and resets the fade. Each OnPopulateMesh then edits the base vertex stream, six vertices per
 * character, in sprite, shake, color and alpha passes. Sprite quads go to a separate mesh drawn on
 * a child SpriteGraphic's CanvasRenderer, and Update re-dirties the vertices while isNeedDirtyText
 * is set so the animated passes rerun each frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class RichText : Text
{
    private List<SpriteTagInfo> mSpriteTagInfoList = new List<SpriteTagInfo>();
    private Stack<ShakeTagInfo> mShakeTagInfoStake = new Stack<ShakeTagInfo>();
    private Stack<ColorTagInfo> mColorTagInfoStake = new Stack<ColorTagInfo>();
    private List<InlineSpriteInfo> mSpriteList = new List<InlineSpriteInfo>();

    /// <summary>
    /// Sprites cached by name until destroy; a name whose load returned null is not cached and is
    /// retried by the next SetTextInfo.
    /// </summary>
    private Dictionary<string, Sprite> mActiveSpriteList = new Dictionary<string, Sprite>();
    private SpriteGraphic mSpriteGraphic; // 表情的渲染
    private Mesh m_spriteMesh;            // 表情的mesh
    private CanvasRenderer mCanvasRenderer; // 文本的渲染器
    /// <summary>
    /// Set by the shake pass, then set true again by the alpha pass, so once a mesh has been
    /// populated Update marks the vertices dirty every frame.
    /// </summary>
    private bool isNeedDirtyText = false;

    private int alphaSpeed;
    private int alphaWidth = 10;
    /// <summary>
    /// Count of characters (quads) that already have a fade entry; quads beyond it get entries on
    /// the next alpha pass.
    /// </summary>
    private int alphaIndex = 0;
    private List<TextAlpha> alphaList = new List<TextAlpha>();
    private List<TextAlpha> removeList = new List<TextAlpha>();

    /// <summary>
    /// Maps a sprite name to a Sprite; when unset no sprite loads and every sprite quad gets
    /// all-zero UVs.
    /// </summary>
    public Func<string, Sprite> funLoadSprite;

    #region InitialMethod

    protected override void Awake()
    {
        base.Awake();
        m_spriteMesh = new Mesh();
        mSpriteGraphic = GetComponentInChildren<SpriteGraphic>();
        if (mSpriteGraphic == null)
        {
            GameObject spriteGraphic = new GameObject();
            spriteGraphic.transform.SetParent(transform, false);
            spriteGraphic.name = "spriteGraphic";
            mSpriteGraphic = spriteGraphic.AddComponent<SpriteGraphic>();
        }
        mCanvasRenderer = mSpriteGraphic.GetComponentInChildren<CanvasRenderer>();
        Vector2 pivotPosition = Text.GetTextAnchorPivot(alignment);
        Vector2 fixPosition = rectTransform.sizeDelta;
    }
    /// <summary>
    /// Clears the tag collections, which after SetTextInfo are the caller's own instances, and the
    /// sprite mesh; the fade state and the sprite cache are kept.
    /// </summary>
    public void ClearRichText() {
        mSpriteTagInfoList.Clear();
        mShakeTagInfoStake.Clear();
        mColorTagInfoStake.Clear();
        ClearSprite();
        this.text = string.Empty;
    }
    public void SetTextInfo(
        List<SpriteTagInfo> sprites,
        Stack<ShakeTagInfo> shakes, 
        Stack<ColorTagInfo> colors,
        int alphaSpeed = 20)
    {
        // Stored by reference, not copied, so later changes by the caller show up in the next mesh
        // pass.
        mSpriteTagInfoList = sprites;
        mShakeTagInfoStake = shakes;
        mColorTagInfoStake = colors;

        Sprite sprite = null;
        for (int i = 0; i < mSpriteTagInfoList.Count; i++) {
            var info = mSpriteTagInfoList[i];
            if (mActiveSpriteList.ContainsKey(info.name) == false) {
                sprite = this.funLoadSprite?.Invoke(info.name);
                if (sprite != null) {
                    mActiveSpriteList.Add(mSpriteTagInfoList[i].name, sprite);
                    // The sprite graphic has one texture, so it ends as the texture of the last
                    // newly loaded sprite and all sprite quads sample it.
                    mSpriteGraphic.mMainTexture = sprite.texture;
                }
            }
        }
        this.alphaSpeed = alphaSpeed;
        alphaIndex = 0;
        alphaList.Clear();
        this.text = string.Empty;
    }
    #endregion
    #region RenderText
    void Update() {
        if (isNeedDirtyText == true) {
            // Rebuilds every frame so shake offsets re-roll and the fade advances by
            // Time.deltaTime.
            SetVerticesDirty();
        }
    }
    
    protected override void OnDestroy() {
        mActiveSpriteList.Clear();
        base.OnDestroy();
    }
    protected override void OnPopulateMesh(VertexHelper toFill) {
        base.OnPopulateMesh(toFill);
        var listUIVertex = new List<UIVertex>();
        toFill.GetUIVertexStream(listUIVertex);
        RebuildQuadSpriteMesh(listUIVertex);           // 须优先处理表情
        ModifyVerticleForShake(listUIVertex);          // 处理文本震动显示
        // Color runs before alpha because it overwrites the whole Color32; alpha then changes only
        // the a channel.
        ModifyVerticleForColor(listUIVertex);          // 处理文本颜色显示
        ModifyVerticleForAlpha(listUIVertex);          // 设置文本透明度
        toFill.Clear();
        toFill.AddUIVertexTriangleStream(listUIVertex);
        DrawSprite();
    }
    // 替换文本中表情占用的空格
    private void RebuildQuadSpriteMesh(List<UIVertex> listUIVertex) {
        var listSprite = mSpriteList;
        listSprite.Clear();
        for (int spriteIdx = 0; spriteIdx < mSpriteTagInfoList.Count; spriteIdx++) {
            var spriteInfo = mSpriteTagInfoList[spriteIdx];
            var firstUIVertexIdx = spriteInfo.index * 6;                         // 一个字符 6 个UIVertex
            // A tag whose character has no full quad in the stream gets no sprite.
            if (firstUIVertexIdx + 6 > listUIVertex.Count) continue;

            for (int i = firstUIVertexIdx; i < firstUIVertexIdx + 6; i++)        // 处理原字符占用的UIVertex
            {
                var uiVertex = listUIVertex[i];
                // Zeroed uv0 makes the placeholder's six vertices sample one texel of the font
                // texture instead of its glyph.
                uiVertex.uv0 = Vector2.zero;
                listUIVertex[i] = uiVertex;
            }

            var spriteObj = new InlineSpriteInfo();

            // Anchor: for index 0, stream vertex 4, the bottom-left of its own quad in Text's
            // top-left-first corner order; otherwise vertex firstUIVertexIdx-4, the bottom-right
            // of the previous character.
            if (spriteInfo.index == 0)                                           // 处理新增的 4 个UIVertex
            {
                var fixPosition = rectTransform.sizeDelta;
                spriteObj.textpos = listUIVertex[4].position;
            }   
            else
            {
                spriteObj.textpos = listUIVertex[firstUIVertexIdx - 4].position;
            }
            // 坐标
            spriteObj.vertices = new Vector3[4];                                 // 绘制动态表情
            // textpos is the sprite's bottom-left corner; size (30, 30) at (100, -20) spans x
            // 100..130 and y -20..10.
            spriteObj.vertices[0] = new Vector3(0, 0, 0) + spriteObj.textpos;
            spriteObj.vertices[1] = new Vector3(spriteInfo.size.x, spriteInfo.size.y, 0) + spriteObj.textpos;
            spriteObj.vertices[2] = new Vector3(spriteInfo.size.x, 0, 0) + spriteObj.textpos;
            spriteObj.vertices[3] = new Vector3(0, spriteInfo.size.y, 0) + spriteObj.textpos;

            // uv coordinate
            Sprite sampleSprite = null;
            mActiveSpriteList.TryGetValue(spriteInfo.name, out sampleSprite);
            spriteObj.uv = new Vector2[4];
            if (sampleSprite == null) {
                for (var i = 0; i < 4; i++) {
                    spriteObj.uv[i] = Vector2.zero;
                };
            } else {
                // The sprite's textureRect normalized by texture size: rect (32, 0, 32, 32) in a
                // 128×64 texture gives u 0.25..0.5 and v 0..0.5.
                Rect rect = sampleSprite.textureRect;
                Vector2 fixFact = new Vector2((float)sampleSprite.texture.width, (float)sampleSprite.texture.height);
                spriteObj.uv[0] = new Vector2(rect.xMin / fixFact.x, rect.yMin / fixFact.y);
                spriteObj.uv[1] = new Vector2(rect.xMax / fixFact.x, rect.yMax / fixFact.y);
                spriteObj.uv[2] = new Vector2(rect.xMax / fixFact.x, rect.yMin / fixFact.y);
                spriteObj.uv[3] = new Vector2(rect.xMin / fixFact.x, rect.yMax / fixFact.y);
            };
            spriteObj.triangles = new[] { 0, 1, 2, 1, 0, 3 };

            listSprite.Add(spriteObj);
        };
    }
    /// <summary>
    /// Gives each character in an unexpired shake range one random offset in [-power, power] on x
    /// and y, written to the normal of its six vertices with z 20, while positions stay unchanged.
    /// Ranges are character indices with an exclusive end: start 2, end 5 covers vertices 12..29,
    /// characters 2 to 4. A start past the stream skips the tag; an end past it is clamped.
    /// </summary>
    private void ModifyVerticleForShake(List<UIVertex> listUIVertex) {
        var isShake = false;
        var startInxde = 0;
        var endInxde = 0;
        var count = listUIVertex.Count;
        var shakeX = 0f;
        var shakeY = 0f;
        var power = 1f;
        foreach(var m in mShakeTagInfoStake) {
            if (m.endTime < Time.time) continue;

            power = m.power;
            startInxde = m.shakeStartIndex * 6;
            endInxde = m.shakeEndIndex * 6;
            if (startInxde > count) continue;
            if (endInxde > count) endInxde = count;
            for (int i = startInxde; i < endInxde; i++) {
                if (i % 6 == 0) {
                    shakeX = UnityEngine.Random.Range(-power, power);
                    shakeY = UnityEngine.Random.Range(-power, power);
                }
                var vt = listUIVertex[i];
                vt.normal = new Vector3(shakeX, shakeY, 20);
                listUIVertex[i] = vt;
            }
            isShake = true;
        }
        isNeedDirtyText = isShake;
    }
    /// <summary>
    /// Overwrites vertex colors per range with the same index rule as the shake pass. A Stack
    /// enumerates from the last pushed tag down, so on overlap the earliest pushed tag is written
    /// last and wins.
    /// </summary>
    private void ModifyVerticleForColor(List<UIVertex> listUIVertex) {
        var startInxde = 0;
        var endInxde = 0;
        var count = listUIVertex.Count;
        Color32 color;
        foreach (var c in mColorTagInfoStake) {
            color = c.color;
            startInxde = c.shakeStartIndex * 6;
            endInxde = c.shakeEndIndex * 6;
            if (startInxde > count) continue;
            if (endInxde > count) endInxde = count;
            for (int i = startInxde; i < endInxde; i++) {
                var vt = listUIVertex[i];
                vt.color = color;
                listUIVertex[i] = vt;
            }
        }
    }
    /// <summary>
    /// Entries in alphaList brighten by fixAlpha each frame and are dropped once their right edge
    /// reaches 254, after which their vertices keep the color from the earlier passes; characters
    /// past alphaIndex then get new entries. With alphaSpeed 0 or less nothing changes.
    /// </summary>
    private void ModifyVerticleForAlpha(List<UIVertex> listUIVertex) {
        isNeedDirtyText = true;
        if (alphaSpeed > 0) {
            if (alphaList.Count > 0) {
                TextAlpha alpha;
                // A full 0..255 rise takes alphaWidth/alphaSpeed seconds: alphaSpeed 20 gives 0.5
                // s, and at deltaTime 1/60 the step is (int)(0.0333*255) = 8.
                int fixAlpha = (int)(Time.deltaTime / (alphaWidth / (float)alphaSpeed) * 255);
                for (int i = 0; i < alphaList.Count; i++) {
                    alpha = alphaList[i];
                    alpha.left = (byte)Mathf.Clamp(alpha.left + fixAlpha, 0, 255);
                    alpha.right = (byte)Mathf.Clamp(alpha.right + fixAlpha, 0, 255);
                    SetVerticleAlpha(listUIVertex, alpha);
                    if (alpha.right >= 254) removeList.Add(alpha);
                }
                for (var i = 0; i < removeList.Count; i++) {
                    alphaList.Remove(removeList[i]);
                }
                removeList.Clear();
            }
            var count = listUIVertex.Count / 6;
            if (alphaIndex < count) {
                TextAlpha alpha;
                // New characters get a ramp that is brighter at the front: count 5 from alphaIndex
                // 0 gives per 0.02, so character 1 starts at left 20 and right 15, and character 5
                // at 0 and 0 (-5 clamped).
                var per = 1f / alphaWidth / (count - alphaIndex);
                for (var i = alphaIndex + 1; i <= count; i++) {
                    alpha = new TextAlpha();
                    alpha.index = i;
                    alpha.left = (byte)Mathf.Clamp((int)(per * (count - i) * 255), 0, 255);
                    alpha.right = (byte)Mathf.Clamp((int)(per * (count - i - 1) * 255), 0, 255);
                    alphaList.Add(alpha);
                    SetVerticleAlpha(listUIVertex, alpha);
                    alphaIndex = i;
                }
            }
        }
    }
    /// <summary>
    /// alpha.index is 1-based, so character n owns stream vertices (n-1)*6 to (n-1)*6+5. Positions
    /// 0, 4 and 5 take the left alpha and positions 1 to 3 the right. Each quad is split into
    /// triangles (0,1,2) and (2,3,0), so these are corners 0 and 3 versus 1 and 2, the left and
    /// right edges of Text's quads.
    /// </summary>
    private void SetVerticleAlpha(List<UIVertex> listUIVertex, TextAlpha alpha) {
        if (listUIVertex.Count < (alpha.index - 1) * 6 + 5) {
            return;
        }
        UIVertex vt;
        Color32 color;
        var idx = (alpha.index - 1) * 6;
        vt = listUIVertex[idx];
        color = vt.color;
        color.a = alpha.left;
        vt.color = color;
        listUIVertex[idx++] = vt;

        vt = listUIVertex[idx];
        color = vt.color;
        color.a = alpha.right;
        vt.color = color;
        listUIVertex[idx++] = vt;

        vt = listUIVertex[idx];
        color = vt.color;
        color.a = alpha.right;
        vt.color = color;
        listUIVertex[idx++] = vt;

        vt = listUIVertex[idx];
        color = vt.color;
        color.a = alpha.right;
        vt.color = color;
        listUIVertex[idx++] = vt;

        vt = listUIVertex[idx];
        color = vt.color;
        color.a = alpha.left;
        vt.color = color;
        listUIVertex[idx++] = vt;

        vt = listUIVertex[idx];
        color = vt.color;
        color.a = alpha.left;
        vt.color = color;
        listUIVertex[idx++] = vt;
    }
    #endregion

    #region Draw Texture
    /// <summary>
    /// Merges all sprite quads into one mesh, offsetting triangle indices by 4 per quad, so the
    /// second quad uses 4..7. With no sprites an empty mesh is set, so earlier quads vanish.
    /// UpdateMaterial then pushes the current mainTexture.
    /// </summary>
    private void DrawSprite() {
        if (mSpriteList == null || mSpriteList.Count == 0) {
            ClearSprite();
            mCanvasRenderer.SetMesh(m_spriteMesh);
            return;
        }
        var listVertices = new List<Vector3>();
        var listUvs = new List<Vector2>();
        var listTriangle = new List<int>();
        InlineSpriteInfo tmpInfo = null;
        for (int i = 0; mSpriteList != null && i < mSpriteList.Count; i++) {
            tmpInfo = mSpriteList[i];
            for (int j = 0; j < tmpInfo.vertices.Length; j++) {
                listVertices.Add(tmpInfo.vertices[j]);
            }
            for (int j = 0; j < tmpInfo.uv.Length; j++) {
                listUvs.Add(tmpInfo.uv[j]);
            }
            for (int j = 0; j < 6; j++) {
                listTriangle.Add(tmpInfo.triangles[j] + 4 * i);
            }
        }
        m_spriteMesh.Clear();
        m_spriteMesh.vertices = listVertices.ToArray();
        m_spriteMesh.uv = listUvs.ToArray();
        m_spriteMesh.triangles = listTriangle.ToArray();

        mCanvasRenderer.SetMesh(m_spriteMesh);
        mSpriteGraphic.UpdateMaterial();
    }
    //  清除文本中的表情
    private void ClearSprite() {
        if (null == m_spriteMesh) {
            return;
        }
        m_spriteMesh.Clear();
    }
    #endregion

    public class TextAlpha {
        public int index;
        public byte left;
        public byte right;
    }
}
