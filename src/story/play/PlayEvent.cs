/*
 * One pooled playback step for a story node, holding its event type, current and next node ids,
 * and timestamps. Setting mState records startTime only on the change from WaitPlay to Playing and
 * finishTime only on the change from Playing to Finished. Reset writes the backing field directly,
 * so it records no time.
 */
using System;

//剧情播放时间
namespace story.play
{
	//一个剧情阶段所有的播放事件
	public class PlayEvent
	{
		//当前播放的事件类型
		public PlayEventType mType;
		//当前剧情节点ID
		public int curStoryId;
		//下一个剧情节点Id
		public int nextStoryId;
		//开始播放时间 延迟时间（单位秒）
		public double startTime = -1;
		//结束时间
		public double finishTime = -1;
		//是否需要播放下一个剧情节点
		public bool hasAutoPlayNext;
		//状态
		private StoryPlayState _mState;
		public StoryPlayState mState{
			get{
				return _mState;
			}
			set{
				if (_mState == StoryPlayState.WaitPlay && value == StoryPlayState.Playing) {
					// Other changes, such as WaitPlay straight to Finished, leave both times
					// untouched.
					startTime = TimeUtil.ConvertDateTime2MillSeconds (DateTime.Now);
				} else if (_mState == StoryPlayState.Playing && value == StoryPlayState.Finished) {
					finishTime = TimeUtil.ConvertDateTime2MillSeconds (DateTime.Now);
				}
				_mState = value;
			}
		}

		//重置
		public void Reset()
		{
			curStoryId = -1;
			nextStoryId = -1;
			startTime = -1;
			finishTime = -1;
			hasAutoPlayNext = false;
			_mState = StoryPlayState.WaitPlay;
		}
	}
}
