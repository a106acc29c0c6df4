/*
 * Singleton queue of PlayEvent objects for story playback, with a pool for reuse. Init seeds the
 * pool with 20 events and allows adding; GetEvent hands out a reset pooled or new event, and
 * RestoreEvent returns one to the pool. AddEvent decides whether an event joins eventWaitList:
 * everything is refused after exit, exit and reread jump to the front, user clicks are dropped
 * while the current event is unfinished, and repeated story ids are dropped. Rejected events go
 * back to the pool. curPlayEvent is a public field that no method here sets except to null.
 */
using System.Collections.Generic;
///剧情播放时间事件管理中心
namespace story.play
{
	public class StoryEventMgr : Singleton<StoryEventMgr>
	{
		//当前正在执行的Event
		public PlayEvent curPlayEvent;
		//可用事件池
		public List<PlayEvent> eventWaitList = new List<PlayEvent>();
		//缓存事件池
		private List<PlayEvent> eventPoolList = new List<PlayEvent>();

		private AvgPlayState playState = AvgPlayState.Finished;
		
		//初始化
		public void Init()
		{
			curPlayEvent = null;
			eventWaitList.Clear();
			// The pool is not cleared here, so each Init without a Clear adds another 20 events.
			for (int i = 0; i < 20; i++)
			{
				PlayEvent playEvent = new PlayEvent();
				eventPoolList.Add(playEvent);
			}
			playState = AvgPlayState.Playing;
		}
		
		//清理
		public void Clear()
		{
			// ExitSystem makes AddEvent refuse every event until Init runs again.
			playState = AvgPlayState.ExitSystem;
			curPlayEvent = null;
			eventWaitList.Clear();
			eventPoolList.Clear();
		}
		
		//获取一个事件
		public PlayEvent GetEvent()
		{
			//先从可用池中获取
			if (eventPoolList.Count > 0)
			{
				PlayEvent playEvent = eventPoolList[0];
				// Events are taken from the front of the pool and reset before use.
				eventPoolList.Remove(playEvent);
				playEvent.Reset();
				return playEvent;
			}
			
			//无可用的，重新生成
			PlayEvent newPlayEvent = new PlayEvent();
			newPlayEvent.Reset();
			return newPlayEvent;
		}
		//设置当前事件执行完成
		public void SetCurEventFinish()
		{
			if (curPlayEvent != null)
			{
				curPlayEvent.mState = StoryPlayState.Finished;
			}
		}

		public void ExitAvgSystem()
		{
			playState = AvgPlayState.ExitSystem;
		}

		public void FinishPlayAvg()
		{
			playState = AvgPlayState.Finished;
		}
		
		//回收事件
		public void RestoreEvent(PlayEvent playEvent)
		{
			eventPoolList.Add(playEvent);
		}
		
		//添加事件
		public bool AddEvent(PlayEvent playEvent)
		{
			if (playState == AvgPlayState.ExitSystem) {
				return false;
			}

			// With no current event, any event is queued without the type or duplicate checks.
			if (curPlayEvent == null)
			{
				eventWaitList.Add(playEvent);
				return true;
			}

			//如果正在退出或者重读，则直接回收事件
			if(curPlayEvent.mType == PlayEventType.ExitAvgSystem||curPlayEvent.mType == PlayEventType.ReRead)
			{
				eventPoolList.Add(playEvent);
				return false;
			}
			// A user click counts only once the current event has finished.
			if (curPlayEvent.mState != StoryPlayState.Finished && playEvent.mType == PlayEventType.UserClick) {
				eventPoolList.Add (playEvent);
				return false;
			}

			if(playEvent.mType == PlayEventType.ExitAvgSystem)
			{
				// Exit and reread go to index 0, ahead of queued events; a later one goes ahead of
				// an earlier one.
				eventWaitList.Insert(0, playEvent);
			}
			else if(playEvent.mType == PlayEventType.ReRead)
			{
				eventWaitList.Insert(0, playEvent);
			}
			else
			{
				//某些情况,playevnet会重复加入
				if(IsHasEvent(ref playEvent))
				{
					eventPoolList.Add(playEvent);
					return false;
				}
				eventWaitList.Add(playEvent);
			}
			return true;
		}
		
		//是否已经有相关事件
		private bool IsHasEvent(ref PlayEvent playEvent)
		{
			// Duplicates are judged only by curStoryId, against the current event and every queued
			// event.
			if ((curPlayEvent != null) && (curPlayEvent.curStoryId == playEvent.curStoryId))
				return true;
			
			for (int i = 0; i < eventWaitList.Count; i++)
			{
					if (eventWaitList[i].curStoryId == playEvent.curStoryId)
						return true;
			}
			
			return false;
		}
	}
}
