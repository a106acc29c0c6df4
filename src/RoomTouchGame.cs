using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The room's touch game: while the character's gift is not yet earned, each touch counts, shows a
/// click effect and puts the character in the game expression. When the player stops touching for
/// submitDelay seconds, reaches maxNum touches or leaves the game, the touches are sent with
/// RoomBusiness.RoomGameRequest and the room gets the new game state.
/// </summary>
public class RoomTouchGame : MonoBehaviour
{
    public RoomGameEffect gameEffect;
    public Text textTouchCount;
    public float submitDelay = 1.5f;

    private UIRoom room;
    private bool isPlaying = false;
    private int touchCount = 0;
    private int maxNum = 0;
    private float lastTouchTime = 0;

    public void SpineTouch(UIRoom room, int maxNum, string gameExpression)
    {
        this.room = room;
        this.maxNum = maxNum;
        if (!isPlaying)
        {
            isPlaying = true;
            touchCount = 0;
            if (!string.IsNullOrEmpty(gameExpression))
            {
                room.SetReanderActorExpress(gameExpression);
            }
            gameEffect.ShowFullScreenEffect();
        }

        touchCount++;
        lastTouchTime = Time.time;
        gameEffect.AddCllickEffect();
        textTouchCount.text = maxNum > 0 ? string.Format("{0}/{1}", touchCount, maxNum) : touchCount.ToString();

        if (maxNum > 0 && touchCount >= maxNum)
        {
            SubmitTouches();
        }
    }

    /// <summary>
    /// Ends a running game; touches made so far are still sent.
    /// </summary>
    public void ExitGame()
    {
        if (isPlaying)
        {
            SubmitTouches();
        }
    }

    void Update()
    {
        if (isPlaying && Time.time - lastTouchTime >= submitDelay)
        {
            SubmitTouches();
        }
    }

    void SubmitTouches()
    {
        int count = touchCount;
        UIRoom owner = room;
        isPlaying = false;
        touchCount = 0;
        textTouchCount.text = string.Empty;
        gameEffect.HideFullscreenEffect();
        gameEffect.ClearClickEffect();
        if (count <= 0)
        {
            return;
        }

        Singleton<BusinessMgr>.Instance.roomBusiness.RoomGameRequest(count, (HouseGameRequestRet ret) =>
        {
            if (owner == null || ret.Game == null)
            {
                return;
            }
            // Leaving the not-yet-earned state means the gift was earned with these touches.
            if (ret.Game.State != GameState.NotGet)
            {
                gameEffect.SetLevelUpEffectVisible(true);
            }
            owner.OnGameStateChg(ret.Game);
        });
    }
}
