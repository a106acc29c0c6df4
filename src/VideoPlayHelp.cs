/*
 * Holds one static VideoPlayer and a RenderTexture sized to a target size, both set up by Init.
 */
using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// 视频播放
/// 将视频继续到RenderTexture中
/// 然后将RenderTexture赋值给Image
/// 通过image显示视频
/// </summary>
public class VideoPlayHelp
{
    //视频的临时纹理
    private static RenderTexture videoTexture;
    private static VideoPlayer videoPlayer { get ; set ; }
    /// <summary>
    /// Stays null until Init has run.
    /// </summary>
    public static RenderTexture VideoTexture => videoTexture;
    
    public static void Init(Vector2 targetSize, VideoPlayer player)
    {
        // Once a non-null player is stored, later calls change neither the player nor the texture.
        if (null != videoPlayer)
        {
            return;
        }        
        videoPlayer = player;
        //初始化临时纹理,临时纹理会将视频快照复制过来，方便渲染时候贴图
        videoTexture = new RenderTexture((int)targetSize.x, (int)targetSize.y,16,RenderTextureFormat.RGB565);
    }
}
