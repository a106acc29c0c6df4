/*
 * Reads chapters of the demo book and checks how the story screen handles lines that wait for
 * player input rather than a plain tap. Open builds one ReadBook reply from the chapter and name
 * files, overlays a test's own edits, and queues server replies on the GameRun before the chapter
 * is read. So every answer a test needs exists before the request it answers is sent, or is queued
 * again before the next one. At, Tap and Scene step frames until a line has finished showing. Sent
 * decodes the recorded requests to check what the story sent for a line, and each test also
 * requires that the engine logged no exceptions.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // An action select, a body option, text input and naming, interactive option scenes, the mole and memory mini-games and the in-story menu, each
    // in a chapter of the demo book (data/Books/demo/chapter_p<n>) reached from the home page by tapping the book and its read button.
    [Collection("Engine")]
    public class StoryMoreTests
    {
        /// <summary>
        /// Step limit for waits that may cover loading or a whole animation; waits that omit it use
        /// whatever limit Until has by default.
        /// </summary>
        internal const int Frames = 3000;
        /// <summary>
        /// The two request kinds checked most: the story step sent when the player acts on a line,
        /// and the live check of a typed name.
        /// </summary>
        internal const PB.AvgBusiness Play = PB.AvgBusiness.AvgPlayBusinessC, NameCheck = PB.AvgBusiness.AvgRoleNameCheckC;

        /// The game at home, then the chapter: its lines come from the book's chapter file, the book's names from its
        /// name file, the rest of the reply (theme, values, resources) from the repo's ReadBook reply.
        internal static GameRun Open(int chapter, Action<PB.ReadBookRet> book = null, Action<GameRun> replies = null)
        {
            // The run starts at the home page, and its Dir holds the recorded server replies that
            // the rest of the reply is built from.
            GameRun run = new GameRun();
            string demo = Path.Combine(GameRun.RepoData, "Books", "demo");
            // The chapter's first story id becomes where play starts, so a book edit that sets
            // StoryId afterwards starts mid-chapter, as the body option test does with 518.
            PB.AvgStoryDataList lines = PB.AvgStoryDataList.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(demo, "chapter_p" + chapter)));
            // The recorded reply is found by the numeric value of ReadBookC plus ".bin", then its
            // story, chapter name and name description are replaced.
            PB.ReadBookRet read = PB.ReadBookRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(run.Dir, "server", "game", (int)PB.AvgBusiness.ReadBookC + ".bin")));
            read.StoryPlay = new PB.AvgStoryPlay { StoryId = lines.FirstStoryId };
            read.StoryPlay.StoryList.Add(lines.StoryList);
            read.ChapterName = lines.ChpaterName;
            read.GNameDesc = File.ReadAllText(Path.Combine(demo, "name_demo.json"));
            // Player 1 wearing clothes 1 is the one character on offer; the action select test
            // points all of its characters at this PlayerId.
            read.PlayerList.Add(new PB.SAPlayer { PlayerId = 1, Name = "Mei", ClothesId = 1 });
            read.ClothesList.Add(new PB.SAClothes { ClothesId = 1, Asset = "mei_tea" });
            // The book edit runs after every default is set, so it can override any of them,
            // including a line of the story list.
            if (book != null) book(read);
            // The ReadBook reply is queued first and the test's replies after it, all before the
            // chapter is read, so the first story step already has its answer.
            run.Reply(PB.AvgBusiness.ReadBookC, read);
            if (replies != null) replies(run);
            StoryTests.Read(run, chapter);
            return run;
        }

        /// Steps until the story shows that line and waits for the player.
        internal static void At(GameRun run, int storyId)
        {
            // A line counts as shown only when the view's current data has that id and the current
            // play event has reached Finished. A line still playing fails the check, so a Tap
            // after At never lands mid-animation; on timeout the message names the line.
            Assert.True(run.Until(() => UIStoryView.Instance != null && UIStoryView.Instance.currentStoryData != null
                && UIStoryView.Instance.currentStoryData.StoryId == storyId && story.play.StoryEventMgr.Instance.curPlayEvent != null
                && story.play.StoryEventMgr.Instance.curPlayEvent.mState == story.play.StoryPlayState.Finished, Frames), "line " + storyId + " not shown");
        }

        /// A tap on the story screen at that line, then the next line shown, if given.
        internal static void Tap(GameRun run, int storyId, int next = 0)
        {
            At(run, storyId);
            // btnTrigger is the story screen's own button, the one a normal tap on a dialogue line
            // goes through.
            GameRun.Tap(UIStoryView.Instance.btnTrigger);
            // A next of 0 skips the second wait, for taps whose following line a scene helper or a
            // later At waits for.
            if (next != 0) At(run, next);
        }

        /// The last story step sent to the server for that line.
        internal static PB.AvgPlayBusiness Sent(GameRun run, int storyId)
        {
            // Requests are decoded and the last one for the line is taken. That makes ReStart, not
            // the earlier Start, the answer after the mole game is played again. Last throws when
            // no step was sent for the line, which fails the test.
            return run.Requests(Play).Select(r => PB.AvgPlayBusiness.Parser.ParseFrom(r.Payload)).Last(p => p.StoryId == storyId);
        }

        /// <summary>
        /// Waits for the first AvgPromp in the scene and requires its text to match exactly. It
        /// then steps one more frame before the caller taps one of its buttons.
        /// </summary>
        static AvgPromp Prompt(GameRun run, string text)
        {
            AvgPromp prompt = null;
            Assert.True(run.Until(() => (prompt = UnityEngine.Object.FindObjectOfType<AvgPromp>()) != null, Frames), "no prompt");
            Assert.Equal(text, prompt.contentText.text);
            Engine.Step();
            return prompt;
        }

        /// <summary>
        /// Returns the wait's result instead of asserting, so callers add their own failure
        /// message; the window value must be "content:" followed by the text exactly.
        /// </summary>
        static bool Toast(GameRun run, string text)
        {
            return run.Until(() => run.Window<UIPromptMessage>(UIPromptMessage.AssetName) != null
                && run.Window<UIPromptMessage>(UIPromptMessage.AssetName).GetWindowValue() == "content:" + text);
        }

        /// <summary>
        /// A step reply whose only content is the next line id; the naming test adds a name value
        /// to it.
        /// </summary>
        internal static PB.AvgPlayBusinessRet Next(int storyId)
        {
            return new PB.AvgPlayBusinessRet { StoryPlay = new PB.AvgStoryPlay { NextStoryId = storyId } };
        }

        [Fact]
        public void NamingTheCatAndAnsweringAQuestionGoOnWithTheStory()
        {
            // Reply to the random name request, holding one name, so the random button is expected
            // to fill in exactly that name.
            PB.AvgRoleNameRet names = new PB.AvgRoleNameRet();
            names.RoleName.Add("Tama");
            PB.AvgPlayBusinessRet named = Next(205);
            // The step reply for the naming line also sets name value 2, and the next line's aside
            // is expected to read with that name.
            named.StoryPlay.GNameValueList.Add(new PB.GNameValue { Index = 2, Value = "Tama" });
            using (GameRun run = Open(2, null, r =>
            {
                // All three replies are queued up front: name checks pass, the random name request
                // returns Tama, and every story step goes to 205.
                r.Reply(NameCheck, new PB.AvgRoleNameCheckRet { IsPass = true });
                r.Reply(PB.AvgBusiness.AvgRoleNameC, names);
                r.Reply(Play, named);
            }))
            {
                Tap(run, 201, 202);
                StorySetNameUnit naming = UIStoryView.Instance.setNameStory;
                Assert.Equal("Name the cat", naming.textTitle.text);
                Assert.Equal("Mochi", naming.inputName.text);
                // Called directly rather than through a tap, so its false return shows the name
                // unit holds the story at this line.
                Assert.False(UIStoryView.Instance.OnTriggerBtnClick(), "a tap must not pass over the name");
                GameRun.Tap(naming.btnRandom);
                Assert.True(run.Until(() => naming.inputName.text == "Tama"), "no random name");
                // The random name request is sent exactly once and carries book id 1.
                Assert.Equal(1, PB.AvgRoleName.Parser.ParseFrom(run.Requests(PB.AvgBusiness.AvgRoleNameC).Single().Payload).BookId);
                // A change to the name field sends a live check; the wait ends when the latest one
                // carries the random name.
                Assert.True(run.Until(() => PB.AvgRoleNameCheck.Parser.ParseFrom(run.Requests(NameCheck).Last().Payload).RoleName == "Tama"), "name not checked");
                GameRun.Tap(naming.btnConfirm);
                GameRun.Tap(Prompt(run, "Call the cat Tama?").conformButton);

                At(run, 203);
                Assert.Equal("Tama", Sent(run, 202).InputContent);
                Assert.Equal("Tama opens one eye and yawns.", UIStoryView.Instance.asideStory.textContent.curText.text);
                Tap(run, 203, 204);
                StoryInputUnit answer = UIStoryView.Instance.inputStory;
                Assert.Equal("What is Mei pouring?", answer.textQuestion.text);
                // The answer is set on the field directly instead of typed; confirm then sends it
                // as the step's InputContent.
                answer.inputAnswer.text = "tea";
                GameRun.Tap(answer.btnConfirm);
                At(run, 205);
                Assert.Equal("tea", Sent(run, 204).InputContent);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void ANameTheCheckOrTheServerRejectsIsNotTaken()
        {
            // A failed check that lists Mochi. Every story step in this run fails with the illegal
            // name error, so neither the client's nor the server's rejection lets the story move
            // on.
            PB.AvgRoleNameCheckRet dirty = new PB.AvgRoleNameCheckRet { IsPass = false };
            dirty.DirtyWorld.Add("Mochi");
            using (GameRun run = Open(2, null, r => { r.Reply(NameCheck, dirty); r.Fail(Play, PB.ErrorCode.AvgIllegalName); }))
            {
                Tap(run, 201, 202);
                StorySetNameUnit naming = UIStoryView.Instance.setNameStory;
                // The name already in the field is checked when the unit opens, and the rejection
                // shows as a tip under it.
                Assert.True(run.Until(() => naming.textTips.text == "This name cannot be used"), "the rejected name is not flagged");
                GameRun.Tap(naming.btnConfirm);
                // Confirming a flagged name shows a toast straight away; no confirm prompt is
                // waited for.
                Assert.True(Toast(run, "名字不能包含非法字符"));
                int checks = run.Requests(NameCheck).Length;
                naming.inputName.text = "Mochi Two";
                Assert.Equal("This name cannot be used", naming.textTips.text);
                // Editing to a name that still contains the listed word keeps the tip and sends no
                // new check request.
                Assert.Equal(checks, run.Requests(NameCheck).Length);

                // Later checks pass, so the next name changes the client-side result and only the
                // server's refusal remains.
                run.Reply(NameCheck, new PB.AvgRoleNameCheckRet { IsPass = true });
                naming.inputName.text = "Tama";
                // A name without the listed word does send a check, exactly one more than before.
                Assert.True(run.Until(() => run.Requests(NameCheck).Length == checks + 1));
                GameRun.Tap(naming.btnConfirm);
                GameRun.Tap(Prompt(run, "Call the cat Tama?").conformButton);
                Assert.True(Toast(run, "输入名字非法"), "the server's refusal is not shown");
                Assert.Equal("This name cannot be used", naming.textTips.text);
                // After the server refuses the step, the tip is shown again and the story stays on
                // the naming line.
                Assert.Equal(202, UIStoryView.Instance.currentStoryData.StoryId);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// Plays the lottery scene of line 302: the drum turns, the ball shows, and a tap on it ends the draw.
        static AdvOpt_Lottery Draw(GameRun run)
        {
            Tap(run, 301, 302);
            AdvOpt_Lottery lottery = null;
            Assert.True(run.Until(() => (lottery = UIStoryView.Instance.advanceOptionRt.GetComponentsInChildren<AdvOpt_Lottery>().FirstOrDefault()) != null), "no lottery");
            Assert.False(UIStoryView.Instance.OnTriggerBtnClick(), "a tap must not pass over the lottery");
            GameRun.Tap(lottery.m_btnStartLottery);
            // The draw has ended when the hint text changes to the one the test expects.
            Assert.True(run.Until(() => lottery.m_txtDesp.text == "点击号码球继续"), "the draw never ends");
            Assert.True(lottery.m_animator.GetCurrentAnimatorStateInfo(0).IsName("ball"), "the drum does not end on the ball");
            float shown = Time.time;
            // The result button is tapped only after 1.5 seconds of game time have passed since
            // the ball showed.
            run.Until(() => Time.time > shown + 1.5f);
            GameRun.Tap(lottery.m_btnResult);
            // The tap on the ball hides the hint, which marks the end of the draw.
            Assert.False(lottery.m_txtDesp.gameObject.activeInHierarchy, "the hint stays");
            return lottery;
        }

        [Fact]
        public void TheLotteryScenePlaysAndItsDrawGoesOnWithTheStory()
        {
            using (GameRun run = Open(3, null, r => r.Reply(Play, Next(303))))
            {
                AdvOpt_Lottery lottery = Draw(run);
                At(run, 303);
                Assert.Equal(0, Sent(run, 302).SelectIndex);
                Assert.False(Sent(run, 302).IsCountdownTimeOut);
                // Unity reports a destroyed component as equal to null, so this wait ends once the
                // lottery is destroyed.
                Assert.True(run.Until(() => lottery == null), "the lottery stays");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void ATimedLotteryDrawnInTimeStopsItsTimerAndShowsTheServersRefusal()
        {
            using (GameRun run = Open(3, b => b.StoryPlay.StoryList.First(d => d.StoryId == 302).OptionList.Countdown = 4f,
                r => r.Fail(Play, PB.ErrorCode.AvgSelectIndexError)))
            {
                AdvOpt_Lottery lottery = Draw(run);
                Assert.True(Toast(run, "选择错误"), "the refusal is not shown");
                UIGameTimer timer = lottery.GetComponentsInChildren<UIGameTimer>().Single();
                // The timer text is read once the refusal shows and must be unchanged after three
                // more seconds, so the timer is stopped.
                string left = timer.timeText.text;
                float done = Time.time;
                run.Until(() => Time.time > done + 3f);
                Assert.Equal(left, timer.timeText.text);
                Assert.False(Sent(run, 302).IsCountdownTimeOut);
                // Only the draw's step was sent, and not as a timeout, so the stopped timer sent
                // nothing of its own.
                Assert.Single(run.Requests(Play));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// The interactive scene the story shows at its line; taps on the story screen do not pass over it.
        static T Scene<T>(GameRun run, int storyId) where T : AdvanceOptionBase
        {
            At(run, storyId);
            T scene = null;
            // The first scene of the type under the story's advance option root is taken; the
            // helper waits until one exists.
            Assert.True(run.Until(() => (scene = UIStoryView.Instance.advanceOptionRt.GetComponentsInChildren<T>().FirstOrDefault()) != null), "no " + typeof(T).Name);
            Assert.False(UIStoryView.Instance.OnTriggerBtnClick(), "a tap must not pass over the scene");
            return scene;
        }

        [Fact]
        public void TheShopsBallAndNewspaperScenesArePlayedByTapsAndGoOnWithTheStory()
        {
            using (GameRun run = Open(5, null, r => r.Reply(Play, Next(503))))
            {
                Tap(run, 501);
                AdvOpt_CombineSprite ball = Scene<AdvOpt_CombineSprite>(run, 502);
                GameRun.Tap(ball.m_btnBall);
                // Tapping the ball turns on the combine effect.
                Assert.True(ball.m_effCombine.activeSelf);

                AdvOpt_OpenNewspaper paper = Scene<AdvOpt_OpenNewspaper>(run, 503);
                Assert.Equal(0, Sent(run, 502).SelectIndex);
                Assert.True(run.Until(() => ball == null), "the ball stays");
                // Queued after the ball's step was answered, so the newspaper's step is answered
                // with 504 instead of 503.
                run.Reply(Play, Next(504));
                // The open button is hidden at first; the wait ends once it is shown.
                Assert.True(run.Until(() => paper.m_btnOpen.gameObject.activeSelf), "the paper cannot be opened");
                GameRun.Tap(paper.m_btnOpen);
                Assert.True(run.Until(() => paper.m_txtDesp.text == "点击报纸继续"), "the paper does not open");
                // The step for the newspaper is sent by its exit button, after the opened hint
                // shows.
                GameRun.Tap(paper.m_btnExit);
                At(run, 504);
                Assert.False(Sent(run, 503).IsCountdownTimeOut);
                Assert.True(run.Until(() => paper == null), "the paper stays");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void TouchingMeisHandOfHerTwoBodyPartsSendsItsIndexAndGoesOnWithTheStory()
        {
            // The chapter read on from line 518, Mei on the stage with a body option for her head and her hand.
            using (GameRun run = Open(5, b => b.StoryPlay.StoryId = 518, r => r.Reply(Play, Next(517))))
            {
                UICharacterBodyOption option = Scene<UICharacterBodyOption>(run, 518);
                PointClickItem[] parts = option.GetComponentsInChildren<PointClickItem>();
                // Body parts come in child order, so index 1 in the step is the second
                // description, the hand.
                Assert.Equal(new[] { "Pat her head", "Shake her hand" }, parts.Select(p => p.GetComponentInChildren<BodyDescription>().descriptionText.text));
                GameRun.Press(parts[1].gameObject);
                At(run, 517);
                Assert.Equal(1, Sent(run, 518).SelectIndex);
                Assert.True(run.Until(() => option == null), "the body option stays");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void AnActionSelectShowsItsThreeCharactersAndTheOneTappedGoesOnWithTheStory()
        {
            // Line 302 as a choice between three characters.
            using (GameRun run = Open(3, b =>
            {
                PB.AvgStoryData line = b.StoryPlay.StoryList.First(d => d.StoryId == 302);
                line.StoryType = PB.AvgStoryType.ActionSelect;
                line.AdvanceOption = null;
                line.OptionList = null;
                line.ActionSelectData = new PB.ActionSelectNode { Type = PB.ActionSelectType.NpcSelect, Title = "Who draws?" };
                // Three entries for the same player; only their positions tell them apart, which
                // the sent index checks.
                for (int i = 0; i < 3; i++)
                    line.ActionSelectData.NpcList.Add(new PB.ActionNpcNode { PlayerId = 1, SelectContent = "Let her draw" });
            }, r => r.Reply(Play, Next(303))))
            {
                Tap(run, 301, 302);
                StoryActionSelectUnit select = UIStoryView.Instance.actionSelectStory;
                ActionSelectUiItem[] items = null;
                Assert.True(run.Until(() => (items = select.GetComponentsInChildren<ActionSelectUiItem>()).Length == 3, Frames), "no three characters");
                // The style that holds the items is the one named for three items.
                Assert.Equal("HasItem3", items[0].GetComponentInParent<ActionSelectStyle>().name);
                Assert.Equal("Who draws?", select.titleText.text);
                GameRun.Tap(items[1].button);
                // Tapping an item only marks it; the step is sent by the select button, with the
                // marked item's index, 1.
                GameRun.Tap(select.selectButton);
                At(run, 303);
                Assert.Equal(1, Sent(run, 302).SelectIndex);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void AStoryDescriptionPlaysItsTitleThenItsTextAndOnlyThenATapGoesOn()
        {
            PB.StoryDescription desc = new PB.StoryDescription { ChapterIndex = "III", Title = "The Lottery", Description = "The drum is older than the shop.", StoryDescType = PB.StoryDescType.Classic };
            using (GameRun run = Open(3, b => b.StoryPlay.StoryList.First(d => d.StoryId == 302).AdvanceOption
                = new PB.AdvanceOption { OptionShowType = PB.AdvanceOptionShowType.ShowTypeStoryDescription, StoryDesc = desc }, r => r.Reply(Play, Next(303))))
            {
                Tap(run, 301, 302);
                AdvOpt_StoryDesc scene = null;
                // The scene exists only after its title animation's object is active, and the wait
                // covers both.
                Assert.True(run.Until(() => (scene = UIStoryView.Instance.advanceOptionRt.GetComponentInChildren<AdvOpt_StoryDesc>()) != null
                    && scene.m_animTitle.gameObject.activeInHierarchy, Frames), "no title");
                Assert.Equal(new[] { "III", "The Lottery" }, new[] { scene.m_txtChapterIndex.text, scene.m_txtTitle.text });
                Assert.True(run.Until(() => scene.m_txtDesc.curText.text == desc.Description, Frames), "no description");
                // By the time the description is fully shown, the title object is hidden.
                Assert.False(scene.m_animTitle.gameObject.activeSelf);
                GameRun.Tap(scene.m_btnBg);
                // The first tap on the background sends no step; it only starts clearing the
                // description.
                Assert.Empty(run.Requests(Play));
                Assert.True(run.Until(() => scene.m_txtDesc.curText.text == "", Frames), "the description stays");
                // The condition never holds, so this just runs 60 frames before the second tap.
                run.Until(() => false, 60);
                // The second tap sends the step, with index 0.
                GameRun.Tap(scene.m_btnBg);
                At(run, 303);
                Assert.Equal(0, Sent(run, 302).SelectIndex);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// Waits until the mole game's round has run out of time and its result shows; the result's buttons by name.
        static StopAnim_3 RoundOver(GameRun run)
        {
            MiniGame_3001 found = null;
            // Mini-games open under the window manager's parent, not under the story's advance
            // option root.
            Assert.True(run.Until(() => (found = WindowMgr.Instance.windowsParent.GetComponentInChildren<MiniGame_3001>()) != null, Frames), "no game");
            Assert.True(run.Until(() => found.GetComponentsInChildren<ActorObject_3001>().Any(), Frames), "no mole comes up");
            StopAnim_3 result = null;
            // The result is searched among inactive children too. Exactly one must exist, and the
            // wait ends when it is active.
            Assert.True(run.Until(() => (result = found.GetComponentsInChildren<StopAnim_3>(true).Single()).gameObject.activeSelf, Frames), "no result");
            Assert.Equal("0", found.GetComponentsInChildren<CountDown_1>(true).Single().textTime.text);
            // No mole is ever hit, so the result shows the text for a zero score.
            Assert.Equal("Not one! Again?", result.transform.Find("ResultContent/NpcTalkBg/Text").GetComponent<UnityEngine.UI.Text>().text);
            // Thirty frames pass before a result button is pressed.
            run.Until(() => false, 30);
            return result;
        }

        internal static void Press(StopAnim_3 result, string button)
        {
            // Buttons are found by their path under the result, so a renamed child throws here.
            GameRun.Press(result.transform.Find("ResultContent/BottomBtnList/" + button).gameObject);
        }

        /// The result's continue button: the game ends, its score goes to the server and the story shows the next line.
        static void Continue(GameRun run, StopAnim_3 result, int gameLine, int next, int score)
        {
            Press(result, "ButtonContinue");
            At(run, next);
            // The step for the game line must say Finish and carry the final score.
            Assert.Equal(PB.AvgGameOperate.Finish, Sent(run, gameLine).GameOperate);
            Assert.Equal(score, Sent(run, gameLine).Score);
            Assert.True(run.Until(() => result == null), "the game stays");
        }

        [Fact]
        public void TheMoleGameRunsOutOfTimeIsPlayedAgainAndItsScoreGoesOnWithTheStory()
        {
            using (GameRun run = Open(4, null, r => r.Reply(Play, Next(403))))
            {
                Tap(run, 401);
                StopAnim_3 result = RoundOver(run);
                // Opening the game sent a Start step.
                Assert.Equal(PB.AvgGameOperate.Start, Sent(run, 402).GameOperate);
                Assert.False(UIStoryView.Instance.OnTriggerBtnClick(), "a tap must not pass over the game");
                Press(result, "ButtonRestart");
                Assert.True(run.Until(() => !result.gameObject.activeSelf), "no new round");
                // The restart button hides the result and sends a ReStart step.
                Assert.Equal(PB.AvgGameOperate.ReStart, Sent(run, 402).GameOperate);

                // The second round ends on the same result object as the first.
                Assert.Same(result, RoundOver(run));
                Continue(run, result, 402, 403, 0);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void PlayingTheMoleGameAgainWithTooFewDiamondsIsRefused()
        {
            using (GameRun run = Open(4, b => b.StoryPlay.StoryList.First(d => d.StoryId == 402).AvgGameData.RePlayCost = 150, r => r.Reply(Play, Next(403))))
            {
                Tap(run, 401);
                StopAnim_3 result = RoundOver(run);
                Press(result, "ButtonRestart");
                // The prompt is cancelled, so no shop is opened.
                GameRun.Tap(Prompt(run, "缺少50个Diamond，是否前往商城购买？").cancelButton);
                run.Until(() => false, 30);
                // The latest step is still Start, so no ReStart was sent, and the result stays on
                // screen.
                Assert.Equal(PB.AvgGameOperate.Start, Sent(run, 402).GameOperate);
                Assert.True(result.gameObject.activeSelf);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// A finger on a card of the memory game: down where its camera shows the card, held a frame, lifted.
        static void TouchCard(GameRun run, MiniGameBase game, string card)
        {
            // The card is found by name among all child transforms; the name must be unique.
            Transform target = game.GetComponentsInChildren<Transform>().Single(t => t.name == card);
            // The touch lands where the game's own camera draws the card, not where the UI camera
            // would.
            Engine.TouchDown(RectTransformUtility.WorldToScreenPoint(game.GetComponentInChildren<Camera>(), target.position));
            // The finger is held for two frames, lifted, and then two more frames pass before the
            // next touch.
            run.Until(() => false, 2);
            Engine.TouchUp();
            run.Until(() => false, 2);
        }

        [Fact]
        public void TheMemoryGameShowsItsOrderTakesItBackByTouchesAndItsResultGoesOnWithTheStory()
        {
            using (GameRun run = Open(6, null, r => r.Reply(Play, Next(603))))
            {
                Tap(run, 601);
                MiniGameBase game = null;
                // Found under the window manager's parent like the mole game, but by its base
                // type.
                Assert.True(run.Until(() => (game = WindowMgr.Instance.windowsParent.GetComponentInChildren<MiniGameBase>()) != null, Frames), "no game");
                Assert.Equal(PB.AvgGameOperate.Start, Sent(run, 602).GameOperate);
                MiniGameDialog dialog = null;
                Assert.True(run.Until(() => (dialog = game.GetComponentInChildren<MiniGameDialog>()) != null, Frames), "no teaching dialog");
                Assert.Equal("Watch the order I touch the cards, then touch them the same way.", dialog.contentTxt.text);
                // Thirty frames pass before the dialog's full-screen button is tapped to dismiss
                // it.
                run.Until(() => false, 30);
                GameRun.Tap(dialog.transform.Find("FullBtn").GetComponent<UnityEngine.UI.Button>());

                // The tip named gameLowerTips2 is searched among inactive children too; it shows
                // once the order has been played.
                MiniGameTips turn = game.GetComponentsInChildren<MiniGameTips>(true).Single(t => t.name == "gameLowerTips2");
                Assert.True(run.Until(() => turn.gameObject.activeSelf, Frames), "the order is not shown");
                Assert.Equal("Your turn", turn.textTips.text);
                float shown = Time.time;
                // One second of game time passes before the first touch.
                run.Until(() => Time.time > shown + 1f);
                TouchCard(run, game, "Item2");
                // The cards are touched Item2 then Item1, and the checks below expect this to
                // count as right, with a score of 100.
                TouchCard(run, game, "Item1");

                StopAnim_3 result = null;
                Assert.True(run.Until(() => (result = game.GetComponentsInChildren<StopAnim_3>(true).Single()).gameObject.activeSelf, Frames), "no result");
                Assert.Equal("Just right!", result.transform.Find("ResultContent/NpcTalkBg/Text").GetComponent<UnityEngine.UI.Text>().text);
                Assert.Equal("Play again for a better score or go on with the story.", result.textTips.text);
                run.Until(() => false, 30);
                Continue(run, result, 602, 603, 100);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void TheMenuShowsTheHistoryAndTheSettingsRereadsTheChapterAndLeavesTheStory()
        {
            using (GameRun run = Open(1))
            {
                Tap(run, 101, 102);
                UIStoryMainMenu menu = UIStoryView.Instance.m_storyMainMenu;
                GameRun.Tap(menu.m_btnReview);
                PopupStoryHistory history = null;
                Assert.True(run.Until(() => (history = run.Window<PopupStoryHistory>(PopupStoryHistory.AssetName)) != null), "no history");
                // The line in a colour that shows, not a transparent one.
                Assert.Matches("^<color=#[0-9A-F]{6}(?!00)[0-9A-F]{2}>The rain stopped just as the kettle began to sing.</color>$",
                    history.scrollRect.content.GetComponentsInChildren<StoryHistoryItem>().Single().textContent.text);
                run.Until(() => false, 2);
                GameRun.Tap(history.btnClose);
                GameRun.Tap(menu.m_btnSetting);
                PopupSettings settings = null;
                Assert.True(run.Until(() => (settings = run.Window<PopupSettings>("PopupSettings")) != null), "no settings");
                run.Until(() => false, 2);
                GameRun.Tap(settings.btnClose);
                // Closing the settings sends exactly one settings request.
                Assert.True(run.Until(() => run.Requests(PB.AvgBusiness.SettingRequestC).Length == 1), "settings not saved");

                GameRun.Tap(menu.m_btnReRead);
                GameRun.Tap(Prompt(run, "Start this chapter again from the beginning?").conformButton);
                // Only the prompt's conformButton sends the reread request, and exactly one is
                // sent.
                Assert.True(run.Until(() => run.Requests(PB.AvgBusiness.ChapterRereadC).Length == 1, Frames), "no reread request");
                // After the reread the story is back at the chapter's first line.
                At(run, 101);
                GameRun.Tap(UIStoryView.Instance.m_storyMainMenu.m_btnBack);
                Assert.True(run.Until(() => UIStoryView.Instance == null, Frames), "the story stays");
                // Leaving the story sends exactly one close request, and the home page is shown
                // again.
                Assert.Single(run.Requests(PB.AvgBusiness.AvgCloseC));
                Assert.NotNull(run.Page<UIPageHome>());
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
