/*
 * Plays music, sound effects and speech through a pool of AudioSource components on this
 * singleton's GameObject, loading clips by name through AudioObjectMgr. Each play wraps a source
 * in an AudioObject. The one current track is held on its own, sounds and speech sit in their own
 * lists, and music being faded out moves to fadingMusic until it is silent. Each frame, Update
 * steps fades and, for the three lists, releases audio that has ended or faded out, which returns
 * its source to the free stack. A source's volume is its channel volume times its fade scale, and
 * it is reapplied whenever a volume or the on/off switch changes.
 */
global using AudioSystemMgr = Love.Avg.AudioSystemMgr;

using System.Collections;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;

namespace Love.Avg
{
    /// <summary>
    /// Music, sound effects and character speech. Clips are loaded by name from a series'
    /// bundles (no series: the system bundles) through AudioObjectMgr. One music track plays at a
    /// time; sounds and speech may overlap. Volumes are 0..1 per channel, and SwitchAudio false
    /// mutes everything. Global code reaches this class through the alias above.
    /// </summary>
    public class AudioSystemMgr : UnitySingleton<AudioSystemMgr>
    {
        /// <summary>
        /// Fades move fadeScale by 1/FadeTime per second, so a value of 1 gives a one-second fade
        /// in either direction.
        /// </summary>
        private const float FadeTime = 1f;

        /// <summary>
        /// The current track is kept out of every list, so Update only steps its fade and never
        /// releases it when it ends.
        /// </summary>
        private AudioObject music;
        // Music that fades out is no longer the current track but plays on until silent.
        private List<AudioObject> fadingMusic = new List<AudioObject>();
        /// <summary>
        /// Sounds and speech stay here until they end, finish fading out or are stopped, and
        /// looping entries never end on their own.
        /// </summary>
        private List<AudioObject> soundList = new List<AudioObject>();
        private List<AudioObject> speechList = new List<AudioObject>();
        /// <summary>
        /// Release pushes sources here for CreateAudio to reuse. Sources are never destroyed, so
        /// the component count grows to the most audio ever playing at once.
        /// </summary>
        private Stack<AudioSource> freeSources = new Stack<AudioSource>();

        private bool switchAudio = true;
        /// <summary>
        /// The setters clamp these to 0..1, so setting 1.5 stores 1 and setting -0.2 stores 0.
        /// </summary>
        private float musicVolume = 1f;
        private float soundVolume = 1f;
        private float speechVolume = 1f;

        // PrepareAudioClip 给出的语速，下一次 PlaySpeechByAudioClip 使用
        private float preparedRate = 1f;

        /// <summary>
        /// Turning audio off mutes every source instead of changing volumes, so the stored channel
        /// volumes return unchanged when it is switched back on.
        /// </summary>
        public bool SwitchAudio
        {
            get { return switchAudio; }
            set
            {
                switchAudio = value;
                RefreshAllVolume();
            }
        }

        public float MusicVolume
        {
            get { return musicVolume; }
            set
            {
                musicVolume = Mathf.Clamp01(value);
                RefreshAllVolume();
            }
        }

        public float SoundVolume
        {
            get { return soundVolume; }
            set
            {
                soundVolume = Mathf.Clamp01(value);
                RefreshAllVolume();
            }
        }

        public float SpeechVolume
        {
            get { return speechVolume; }
            set
            {
                speechVolume = Mathf.Clamp01(value);
                RefreshAllVolume();
            }
        }

        #region Music

        /// <summary>
        /// Starts a track unless it is already the current one. immediate false fades the new
        /// track in (and the old one out) over a second.
        /// </summary>
        public void PlayMusicByName(string musicName, string bookSeriesName = null, bool immediate = false, bool loop = true)
        {
            if (string.IsNullOrEmpty(musicName))
            {
                return;
            }
            // A request for the track that is already current does nothing, so the same music is
            // not restarted or faded in again.
            if (music != null && music.name == musicName && !music.stopWhenFaded)
            {
                return;
            }
            // The clip is loaded before the old track is stopped, so a missing clip leaves the
            // current music playing.
            AudioClip clip = LoadClip(musicName, bookSeriesName);
            if (clip == null)
            {
                return;
            }
            // With immediate false, the old track moves to fadingMusic and fades out while the new
            // one fades in from silence over the same FadeTime.
            StopMusic(immediate, false);
            music = CreateAudio(AudioObject.Channel.Music, musicName, clip, loop, 1f);
            if (!immediate)
            {
                FadeIn(music);
            }
        }

        public void StopMusic(bool immediate, bool clearCache)
        {
            if (music != null)
            {
                if (immediate)
                {
                    Release(music);
                }
                else
                {
                    FadeOut(music);
                }
                // The track stops being current at once even while it fades, so a later
                // PlayMusicByName with the same name starts a new copy.
                music = null;
            }
            if (clearCache)
            {
                ClearCache();
            }
        }

        #endregion

        #region Sound

        public void PlaySoundByName(string soundName, string bookSeriesName = null)
        {
            PlaySound(soundName, LoadClip(soundName, bookSeriesName), false);
        }

        public void PlaySoundByClip(AudioClip clip)
        {
            PlaySound(clip != null ? clip.name : null, clip, false);
        }

        /// <summary>
        /// Plays each effect after its delay (seconds), looping if the entry says so.
        /// </summary>
        public void PlayDelaySoundList(RepeatedField<PB.DelaySoundEffect> soundEffectList, string bookSeriesName)
        {
            if (soundEffectList == null)
            {
                return;
            }
            foreach (PB.DelaySoundEffect effect in soundEffectList)
            {
                if (effect == null || string.IsNullOrEmpty(effect.ClipName))
                {
                    continue;
                }
                // An entry with a positive delay loads its clip only after the delay, through a
                // coroutine on this component. A StopSound issued meanwhile does not prevent that
                // start.
                if (effect.Delay > 0)
                {
                    StartCoroutine(PlayDelaySoundCo(effect.ClipName, bookSeriesName, effect.Delay, effect.Loop));
                }
                else
                {
                    PlaySound(effect.ClipName, LoadClip(effect.ClipName, bookSeriesName), effect.Loop);
                }
            }
        }

        public void StopSound(bool immediate, bool clearCache)
        {
            StopList(soundList, immediate);
            if (clearCache)
            {
                ClearCache();
            }
        }

        public void StopSoundByAudio(AudioObject audio)
        {
            StopAudio(audio);
        }

        #endregion

        #region Speech

        /// <summary>
        /// Loads a speech clip ahead of playing it; rate is the playback speed the next
        /// PlaySpeechByAudioClip uses.
        /// </summary>
        public AudioClip PrepareAudioClip(string speechName, string bookSeriesName, float rate)
        {
            // A non-positive rate falls back to 1, and the value holds until the next
            // PlaySpeechByAudioClip, which resets it.
            preparedRate = rate > 0 ? rate : 1f;
            return LoadClip(speechName, bookSeriesName);
        }

        /// <summary>
        /// Returns how long the speech plays in seconds, 0 if there is no clip.
        /// </summary>
        public float PlaySpeechByAudioClip(AudioClip clip)
        {
            AudioObject audio = PlaySpeech(clip != null ? clip.name : null, clip, preparedRate);
            // Because of this reset, a clip played without a fresh PrepareAudioClip runs at normal
            // speed, even when the previous play failed on a null clip.
            preparedRate = 1f;
            // A 3 s clip prepared at rate 1.5 returns 2 here.
            return audio != null ? audio.playTime : 0f;
        }

        public float PlaySpeechByName(string speechName, string bookSeriesName, float rate)
        {
            AudioObject audio = PlaySpeechGetAudio(speechName, bookSeriesName, rate);
            return audio != null ? audio.playTime : 0f;
        }

        /// <summary>
        /// Null when the clip cannot be loaded.
        /// </summary>
        public AudioObject PlaySpeechGetAudio(string speechName, string bookSeriesName, float rate = 1f)
        {
            return PlaySpeech(speechName, LoadClip(speechName, bookSeriesName), rate);
        }

        public void StopSpeech(bool immediate, bool clearCache)
        {
            StopList(speechList, immediate);
            if (clearCache)
            {
                ClearCache();
            }
        }

        public void StopSpeechByAudio(AudioObject audio)
        {
            StopAudio(audio);
        }

        #endregion

        public void StopAllAudio(bool immediate, bool clearCache)
        {
            // Each stop is told not to clear the cache, so the bundles are cleared once at the
            // end.
            StopMusic(immediate, false);
            StopSound(immediate, false);
            StopSpeech(immediate, false);
            if (clearCache)
            {
                ClearCache();
            }
        }

        void Update()
        {
            // CreateAudio stamps startTime from the same clock, so now - startTime is the elapsed
            // play time that IsFinished checks.
            float now = Time.time;
            float deltaTime = Time.deltaTime;
            UpdateList(soundList, now, deltaTime);
            UpdateList(speechList, now, deltaTime);
            UpdateList(fadingMusic, now, deltaTime);
            if (music != null)
            {
                // Only the current track's fade is stepped, and the result is ignored: the current
                // track is only ever faded in, because FadeOut is applied to music only as it
                // stops being current.
                UpdateFade(music, deltaTime);
            }
        }

        private IEnumerator PlayDelaySoundCo(string soundName, string bookSeriesName, float delay, bool loop)
        {
            yield return new WaitForSeconds(delay);
            PlaySound(soundName, LoadClip(soundName, bookSeriesName), loop);
        }

        private AudioObject PlaySound(string soundName, AudioClip clip, bool loop)
        {
            if (clip == null)
            {
                return null;
            }
            // Sounds always play at rate 1.
            AudioObject audio = CreateAudio(AudioObject.Channel.Sound, soundName, clip, loop, 1f);
            soundList.Add(audio);
            return audio;
        }

        private AudioObject PlaySpeech(string speechName, AudioClip clip, float rate)
        {
            if (clip == null)
            {
                return null;
            }
            // Speech never loops, so it always leaves speechList once playTime has passed.
            AudioObject audio = CreateAudio(AudioObject.Channel.Speech, speechName, clip, false, rate);
            speechList.Add(audio);
            return audio;
        }

        private AudioClip LoadClip(string clipName, string bookSeriesName)
        {
            if (string.IsNullOrEmpty(clipName))
            {
                return null;
            }
            AudioClip clip = null;
            try
            {
                // Any exception from the loader is logged and treated like a missing clip, so
                // callers only have to handle null.
                clip = Singleton<AudioObjectMgr>.Instance.GetAsset(clipName, bookSeriesName);
            }
            catch (System.Exception e)
            {
                Debug.LogWarning(string.Format("AudioSystemMgr: loading {0} ({1}) failed: {2}", clipName, bookSeriesName, e.Message));
            }
            if (clip == null)
            {
                // An empty series name is reported as the system bundles.
                Debug.LogWarning(string.Format("AudioSystemMgr: no audio {0} in {1}", clipName, string.IsNullOrEmpty(bookSeriesName) ? "System" : bookSeriesName));
            }
            return clip;
        }

        private AudioObject CreateAudio(AudioObject.Channel channel, string audioName, AudioClip clip, bool loop, float rate)
        {
            AudioObject audio = new AudioObject();
            audio.channel = channel;
            audio.name = audioName;
            audio.clip = clip;
            audio.loop = loop;
            // The rate is also the source pitch, so a 3 s clip at rate 1.5 plays faster and
            // higher, and playTime becomes 3 / 1.5 = 2 s.
            audio.rate = rate > 0 ? rate : 1f;
            audio.playTime = clip.length / audio.rate;
            audio.startTime = Time.time;
            // New sources are added as components on this manager's own GameObject.
            audio.source = freeSources.Count > 0 ? freeSources.Pop() : gameObject.AddComponent<AudioSource>();
            audio.source.clip = clip;
            audio.source.loop = loop;
            audio.source.pitch = audio.rate;
            // Volume is set before Play so the source starts at its channel volume. fadeScale is
            // still 1 here, and a fade-in lowers it afterwards through FadeIn.
            ApplyVolume(audio);
            audio.source.Play();
            return audio;
        }

        private void StopAudio(AudioObject audio)
        {
            if (audio == null)
            {
                return;
            }
            // StopAudio releases at once, without a fade, whatever the channel is. The removals do
            // nothing for lists that do not hold the audio.
            if (audio == music)
            {
                music = null;
            }
            soundList.Remove(audio);
            speechList.Remove(audio);
            Release(audio);
        }

        private void StopList(List<AudioObject> list, bool immediate)
        {
            // Iterating over a copy lets the loop remove entries from the list itself.
            AudioObject[] audios = list.ToArray();
            for (int i = 0; i < audios.Length; i++)
            {
                if (immediate)
                {
                    list.Remove(audios[i]);
                    Release(audios[i]);
                }
                else
                {
                    // Fading entries stay in their list until UpdateList sees their fade reach
                    // zero.
                    FadeOut(audios[i]);
                }
            }
        }

        private void UpdateList(List<AudioObject> list, float now, float deltaTime)
        {
            if (list.Count == 0)
            {
                return;
            }
            AudioObject[] audios = list.ToArray();
            for (int i = 0; i < audios.Length; i++)
            {
                AudioObject audio = audios[i];
                // Ended audio is released without stepping its fade, and a looping entry is only
                // removed once a fade-out finishes.
                if (audio.IsFinished(now) || !UpdateFade(audio, deltaTime))
                {
                    list.Remove(audio);
                    Release(audio);
                }
            }
        }

        // False when a fade-out has ended and the audio is to be dropped.
        private bool UpdateFade(AudioObject audio, float deltaTime)
        {
            if (audio.fadeSpeed == 0f)
            {
                return true;
            }
            // With fadeSpeed -1 and 0.25 s frames, a full-volume fade goes 0.75, 0.5, 0.25, 0, and
            // at 0 the method returns false because stopWhenFaded is set.
            audio.fadeScale = Mathf.Clamp01(audio.fadeScale + audio.fadeSpeed * deltaTime);
            ApplyVolume(audio);
            if (audio.fadeSpeed < 0f && audio.fadeScale <= 0f)
            {
                audio.fadeSpeed = 0f;
                return !audio.stopWhenFaded;
            }
            if (audio.fadeSpeed > 0f && audio.fadeScale >= 1f)
            {
                // A finished fade-in stops at scale 1 and the audio keeps playing.
                audio.fadeSpeed = 0f;
            }
            return true;
        }

        private void FadeIn(AudioObject audio)
        {
            audio.fadeScale = 0f;
            audio.fadeSpeed = 1f / FadeTime;
            // Clearing stopWhenFaded keeps the zero starting scale from being read as a finished
            // fade-out.
            audio.stopWhenFaded = false;
            ApplyVolume(audio);
        }

        private void FadeOut(AudioObject audio)
        {
            audio.fadeSpeed = -1f / FadeTime;
            audio.stopWhenFaded = true;
            // Only music needs fadingMusic, because sounds and speech already sit in lists that
            // Update walks. Contains keeps a track faded twice from being listed twice.
            if (audio.channel == AudioObject.Channel.Music && !fadingMusic.Contains(audio))
            {
                fadingMusic.Add(audio);
            }
        }

        private void Release(AudioObject audio)
        {
            // Removing from fadingMusic here covers tracks that are stopped at once while still
            // fading.
            fadingMusic.Remove(audio);
            if (audio.source != null)
            {
                audio.source.Stop();
                audio.source.clip = null;
                freeSources.Push(audio.source);
                // Nulling the source makes a second Release of the same audio a no-op, so a source
                // is never pushed onto the stack twice.
                audio.source = null;
            }
        }

        private void ApplyVolume(AudioObject audio)
        {
            if (audio.source == null)
            {
                return;
            }
            float volume;
            switch (audio.channel)
            {
                case AudioObject.Channel.Music:
                    volume = musicVolume;
                    break;
                case AudioObject.Channel.Speech:
                    volume = speechVolume;
                    break;
                // Sounds, and any channel not matched above, use the sound volume.
                default:
                    volume = soundVolume;
                    break;
            }
            // A music volume of 0.8 and a fade scale of 0.5 give a source volume of 0.4.
            audio.source.volume = volume * audio.fadeScale;
            audio.source.mute = !switchAudio;
        }

        private void RefreshAllVolume()
        {
            if (music != null)
            {
                ApplyVolume(music);
            }
            // Tracks that are still fading out follow volume changes too.
            for (int i = 0; i < fadingMusic.Count; i++)
            {
                ApplyVolume(fadingMusic[i]);
            }
            for (int i = 0; i < soundList.Count; i++)
            {
                ApplyVolume(soundList[i]);
            }
            for (int i = 0; i < speechList.Count; i++)
            {
                ApplyVolume(speechList[i]);
            }
        }

        private void ClearCache()
        {
            // All four stop methods route cache clearing here.
            Singleton<AudioObjectMgr>.Instance.ClearAllBundles();
        }
    }
}
