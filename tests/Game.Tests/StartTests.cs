using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Jobs 1-3: the game starts, signs in on the account server, logs in on the game server and shows the home page.
    [Collection("Engine")]
    public class StartTests
    {
        [Fact]
        public void StartSignsInLogsInAndShowsTheHomePageWithItsBooks()
        {
            using (var run = new GameRun())
            {
                run.StartToHome();

                Assert.Contains(run.Server.AccountReceived, r => r.Path == "auth/quick");
                var login = run.Requests(PB.AvgBusiness.LoginC).Single();
                Assert.True(run.Server.IsKnownToken(login.Token));
                Assert.NotEmpty(run.Requests(PB.AvgBusiness.HomeRequestC));
                Assert.False(WindowMgr.Instance.isOpen("UILogin"));
                Assert.Equal(10001UL, Singleton<GameDataMgr>.Instance.globalId);
                Assert.Contains(run.Page<UIPageHome>().GetComponentsInChildren<HomeBookItem>(), b => b.bookNameText.text == "Tea After Rain");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
