/*
 * Drives the game through raw finger and key events, not through button handlers: Touch and Stroke
 * turn a screen point into down, move and up events a frame apart, and PressKey sends the back
 * key. Each test opens a chapter, the home page or an outfit through the helpers of
 * StoryMoreTests, ShopTests and GameRun, steps until the scene's component appears, acts on it,
 * then checks that the story moved to the next line, what the play request sent to the server
 * carried, or which window closed. Each test ends by asserting that the engine logged no
 * exceptions.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The person's finger and keys as the host gives them (Engine.TouchDown/TouchMove/TouchUp/PressKey): a mole hit in the
    // story's mole game, the brush, signature and line-drawing scenes, the back key on the home page and on an outfit.
    [Collection("Engine")]
    public class InputTests
    {
        /// A finger down at a screen point for a frame, then lifted.
        static void Touch(GameRun run, Vector2 at)
        {
            Engine.TouchDown(at);
            // Until with a condition that is never true simply steps the given count of frames, so
            // the down and the up land on separate frames.
            run.Until(() => false, 1);
            Engine.TouchUp();
            run.Until(() => false, 1);
        }

        /// A finger down at a screen point, moved a frame apart by each step from there, then lifted.
        static void Stroke(GameRun run, Vector2 at, params Vector2[] steps)
        {
            Engine.TouchDown(at);
            foreach (Vector2 step in steps)
            {
                run.Until(() => false, 1);
                // Each step is an offset from the starting point, not from the previous position,
                // and each move comes a frame after the last.
                Engine.TouchMove(at + step);
            }
            // One last frame with the finger held at its final point before it lifts.
            run.Until(() => false, 1);
            Engine.TouchUp();
        }

        [Fact]
        public void ATouchOnARisenMoleHitsItAndTheResultAndTheStoryGetItsScore()
        {
            using (GameRun run = StoryMoreTests.Open(4, null, r => r.Reply(StoryMoreTests.Play, StoryMoreTests.Next(403))))
            {
                StoryMoreTests.Tap(run, 401);
                MiniGame_3001 game = null;
                ActorObject_3001 mole = null;
                // The game window and its first mole are both looked up on each frame, because the
                // mole appears only some time after the game opens.
                Assert.True(run.Until(() => (game = WindowMgr.Instance.windowsParent.GetComponentInChildren<MiniGame_3001>()) != null
                    && (mole = game.GetComponentsInChildren<ActorObject_3001>().FirstOrDefault()) != null, StoryMoreTests.Frames), "no mole comes up");
                // OnScreen gives the screen point of the mole's transform, which is where the
                // finger lands.
                Touch(run, GameRun.OnScreen(mole.transform));
                StopAnim_3 result = null;
                // With includeInactive set to true, the search also finds the hidden result panel,
                // and the wait lasts until that panel turns active.
                Assert.True(run.Until(() => (result = game.GetComponentsInChildren<StopAnim_3>(true).Single()).gameObject.activeSelf,
                    StoryMoreTests.Frames), "no result");
                Assert.Equal("Well caught!", result.transform.Find("ResultContent/NpcTalkBg/Text").GetComponent<UnityEngine.UI.Text>().text);
                run.Until(() => false, 30);
                StoryMoreTests.Press(result, "ButtonContinue");
                StoryMoreTests.At(run, 403);
                Assert.Equal(10, StoryMoreTests.Sent(run, 402).Score);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void AFingerRubbingTheShopSignFinishesTheBrushSceneBeforeItsTimerAndTheStoryGoesOn()
        {
            // The chapter read on from line 513, the brush scene with its 15 s timer.
            using (GameRun run = StoryMoreTests.Open(5, b => b.StoryPlay.StoryId = 513, r => r.Reply(StoryMoreTests.Play, StoryMoreTests.Next(514))))
            {
                StoryMoreTests.At(run, 513);
                UIAdvOpt_Brush brush = null;
                Assert.True(run.Until(() => (brush = UIStoryView.Instance.advanceOptionRt.GetComponentsInChildren<UIAdvOpt_Brush>().FirstOrDefault()) != null), "no brush");
                // Two frames let the brush scene settle before the finger goes down.
                run.Until(() => false, 2);
                // The offsets trace a small loop around the target and end back at the start
                // point.
                Stroke(run, GameRun.OnScreen(brush.m_brush.m_imgTarget.transform),
                    new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f), new Vector2(-0.5f, -0.5f), Vector2.zero);
                StoryMoreTests.At(run, 514);
                // A false timeout flag shows that the stroke ended the scene, not its timer.
                Assert.False(StoryMoreTests.Sent(run, 513).IsCountdownTimeOut);
                // Once the scene removes the brush, the brush compares equal to null under Unity's
                // destroyed-object comparison.
                Assert.True(run.Until(() => brush == null), "the brush scene stays");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void ASignatureOnTheReceiptEndsTheSignSceneBeforeItsTimerAndTheStoryGoesOn()
        {
            // The chapter read on from line 512, the signature scene with its 15 s timer.
            using (GameRun run = StoryMoreTests.Open(5, b => b.StoryPlay.StoryId = 512, r => r.Reply(StoryMoreTests.Play, StoryMoreTests.Next(513))))
            {
                StoryMoreTests.At(run, 512);
                AdvOpt_DrawSign sign = null;
                Assert.True(run.Until(() => (sign = UIStoryView.Instance.advanceOptionRt.GetComponentsInChildren<AdvOpt_DrawSign>().FirstOrDefault()) != null), "no receipt");
                run.Until(() => false, 31); // the pen is given after a second
                // Three moves zigzag rightward across the cut area.
                Stroke(run, GameRun.OnScreen(sign.m_cutArea), new Vector2(2f, 1f), new Vector2(4f, -1f), new Vector2(6f, 1f));
                float signed = Time.time;
                StoryMoreTests.At(run, 513);
                Assert.False(StoryMoreTests.Sent(run, 512).IsCountdownTimeOut);
                // The next line must come within 5 s of the signature, well inside the 15 s timer.
                Assert.True(Time.time - signed < 5f, "the signature does not end the scene");
                Assert.True(run.Until(() => sign == null), "the receipt stays");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void TwentyTapsAroundTheCircleDrawItsLinesAndEndTheSceneWithinItsTimer()
        {
            // The chapter read on from line 511, the line-drawing scene with its 45 s timer; a tap every half second.
            using (GameRun run = StoryMoreTests.Open(5, b => b.StoryPlay.StoryId = 511, r => r.Reply(StoryMoreTests.Play, StoryMoreTests.Next(512))))
            {
                StoryMoreTests.At(run, 511);
                AdvOpt_DrawLines scene = null;
                Assert.True(run.Until(() => (scene = UIStoryView.Instance.advanceOptionRt.GetComponentsInChildren<AdvOpt_DrawLines>().FirstOrDefault()) != null), "no circle");
                run.Until(() => false, 31); // the taps count after a second
                RectTransform center = scene.GetComponentInChildren<TapDrawLine>().m_circleCenter;
                for (int i = 0; i < 20; i++)
                {
                    // 2.3 radians between taps spreads the twenty points round the circle instead
                    // of repeating a few spots.
                    float angle = i * 2.3f; // round the circle, off its centre
                    // Each point lies 100 units out along the angle in the centre's local space;
                    // TransformPoint makes it world space and the UI camera makes it a screen
                    // point.
                    Touch(run, RectTransformUtility.WorldToScreenPoint(WindowMgr.Instance.uiCamera, center.TransformPoint(new Vector3(System.MathF.Cos(angle), System.MathF.Sin(angle), 0f) * 100f)));
                    // With the two frames inside Touch, taps come 15 frames apart.
                    run.Until(() => false, 13);
                }
                // The description text must show its expected final value once all twenty taps are
                // counted.
                Assert.Equal("剩余点击次数：0", scene.m_txtDesp.text);
                StoryMoreTests.At(run, 512);
                Assert.False(StoryMoreTests.Sent(run, 511).IsCountdownTimeOut);
                Assert.True(run.Until(() => scene == null), "the circle stays");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// The back key, and the exit prompt it brings up.
        static UIPromp Back(GameRun run)
        {
            Assert.True(run.Until(() => run.Window<UIAdvert>(UIAdvert.AssetName) == null)); // the start's advert, closed once its empty list comes
            Engine.PressKey(KeyCode.Escape);
            UIPromp prompt = null;
            // The prompt must exist and be active, so a prompt that is still being set up does not
            // count.
            Assert.True(run.Until(() => (prompt = run.Window<UIPromp>("UIPromp")) != null && prompt.gameObject.activeSelf), "no exit prompt");
            run.Until(() => false, 15); // its enter animation, during which it takes no answer
            return prompt;
        }

        [Fact]
        public void TheBackKeyOnTheHomePageAsksToQuitAndQuitsOnlyOnYes()
        {
            using (GameRun run = new GameRun())
            {
                run.StartToHome();
                UIPromp prompt = Back(run);
                Assert.Equal("是否退出游戏？", prompt.tipsText.text);
                GameRun.Tap(prompt.cancel2Button);
                Assert.True(run.Until(() => run.Window<UIPromp>("UIPromp") == null), "the prompt stays");
                // Cancel closes the prompt without a quit request, and the home page stays.
                Assert.False(Engine.QuitRequested);
                Assert.NotNull(run.Page<UIPageHome>());
                // A second back press brings a fresh prompt, and its confirm2Button requests the
                // quit.
                GameRun.Tap(Back(run).confirm2Button);
                Assert.True(Engine.QuitRequested);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void TheBackKeyOnAnOutfitSkipsItsDrawAnimationThenClosesIt()
        {
            using (GameRun run = ShopTests.Launch())
            {
                ShopTests.StartWith(run, ShopTests.Coin(121, PB.ItemType.Ticket, 1));
                // The replies are registered before the outfit opens: the wall, the outfit's
                // clothes info and the draw result with chip 3.
                run.Reply(PB.AvgBusiness.GachaWallC, ShopTests.Wall());
                run.Reply(PB.AvgBusiness.GachaClothesC, new PB.GachaClothesRet { ClothesInfo = ShopTests.Outfit() });
                run.Reply(PB.AvgBusiness.GachaOneC, new PB.GachaOneRet { Chip = new PB.ChipStruct { ChipId = 3 } });
                var single = ShopTests.OutfitFromWall(run);
                // The 0/9 progress text shows the outfit has loaded before the draw button is
                // tapped.
                Assert.True(run.Until(() => single.textProg.text == "0/9"));
                GameRun.Tap(single.btnGachaOne);
                // effectSkip turning active marks the draw animation as playing, which is when the
                // back key is pressed.
                Assert.True(run.Until(() => single.effectSkip.gameObject.activeSelf));
                float pressed = Time.time;
                Engine.PressKey(KeyCode.Escape);
                var reward = ShopTests.Opened<UIGachaReward>(run, "UIGachaReward");
                Assert.True(Time.time - pressed < 1f, "the piece's animation (2.8 s) played on"); // skipped, it ends in 0.5 s
                run.Until(() => false, 20); // the reward's enter animation
                GameRun.Tap(reward.btnClose);
                Assert.True(run.Until(() => run.Window<UIGachaReward>("UIGachaReward") == null));

                // With no animation playing, a second Escape closes the outfit and leaves the list
                // window open under it.
                Engine.PressKey(KeyCode.Escape);
                Assert.True(run.Until(() => run.Window<UIGachaClothesSingle>(UIGachaClothesSingle.AssetName) == null));
                Assert.NotNull(run.Window<UIGachaClothesList>(UIGachaClothesList.AssetName));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
