/*
 * Checks that a waiting tip shown with its flag set cycles its text through one, two and three
 * trailing dots as engine frames advance.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The waiting tip steps its dots on the engine's frame loop.
    [Collection("Engine")]
    public class TipsWaitingTests
    {
        [Fact]
        public void WaitingTipCyclesItsDotsOverFrames()
        {
            // Clears shared engine state left by earlier tests in the same collection.
            Engine.Reset();
            var go = new GameObject("tips", typeof(RectTransform), typeof(Text));
            var tips = go.AddComponent<TipsWaiting>();
            tips.ShowTips("Loading", true);
            var text = go.GetComponent<Text>();
            var seen = new System.Collections.Generic.HashSet<string>();
            // Records every distinct text over 200 frames.
            for (int i = 0; i < 200; i++) { Engine.Step(); seen.Add(text.text); }
            // Sorting orders shorter strings first, so the set must hold exactly these three
            // texts, with no bare "Loading".
            Assert.Equal(new[] { "Loading.", "Loading..", "Loading..." }, new System.Collections.Generic.SortedSet<string>(seen));
        }
    }
}
