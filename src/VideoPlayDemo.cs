/*
 * Wires three buttons to play, pause and stop a VideoPlayer whose frames go into a RenderTexture
 * shown by a RawImage.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class VideoPlayDemo : MonoBehaviour
{
    /// <summary>
    /// At least three buttons are needed: index 0 plays, 1 pauses and 2 stops.
    /// </summary>
    public Button[] buttons;
    //视频组件
    public VideoPlayer videoPlayer;
    //承载图片
    public RawImage targetRawImage;
    //视频的临时纹理
    private static RenderTexture videoTexture;
    // Start is called before the first frame update
    void Start()
    {
        //绑定每个按钮点击事件
        buttons[0].onClick.AddListener(OnButton1Click);
        buttons[1].onClick.AddListener(OnButton2Click);
        buttons[2].onClick.AddListener(OnButton3Click);
        //获取目标图片的区域大小
        Rect screenRect = targetRawImage.rectTransform.rect;
        // The texture size comes from the RawImage rect, truncated to int, so a 400.5 by 300 rect
        // gives a 400 by 300 texture; every Start replaces the shared static texture.
        Vector2 vec2 = screenRect.size;
        Debug.Log("target size "+vec2.x+"  "+vec2.y);
        //初始化临时纹理,临时纹理会将视频快照复制过来，方便渲染时候贴图
        videoTexture = new RenderTexture((int)vec2.x, (int)vec2.y,16,RenderTextureFormat.ARGB32);
        //设置Image的贴图
        targetRawImage.texture = videoTexture;
        //视频设置RenderTexture目标，将视频写入到RenderTexture中
        videoPlayer.targetTexture = videoTexture;
    }
    //播放视频
    private void OnButton1Click()
    {
        videoPlayer.Play();
    }
    //暂停视频
    private void OnButton2Click()
    {
        videoPlayer.Pause();
    }
    //停止视频
    private void OnButton3Click()
    {
        // Unlike Pause, Stop resets playback, so the next Play starts from the beginning.
        videoPlayer.Stop();
    }
}
