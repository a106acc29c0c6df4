/*
 * A row in the mail list. RefreshWith sets the icons from the mail's type and read state, shows
 * the title, and shows the send date as month and day. A click passes the mail id to the callback
 * from InitWith.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class UIMailItem : MonoBehaviour
{
    public static string AssetName = "UIMailItem";
    public Image noReadIcon;
    public Image hasReadIcon;
    public Image hasRewardIcon;
    public Text titleText;
    public Text timeText;
    public Button itemButton;

    private MailThumbnail mailData;
    private Callback<int> selectCallback;

    void Start ()
    {
        itemButton.onClick.AddListener(OnItemButtonClick);
    }

    public void InitWith(Callback<int> selectCallback)
    {
        this.selectCallback = selectCallback;
    }
	
    public void RefreshWith(MailThumbnail mailData)
    {
        this.mailData = mailData;
        switch (mailData.MailType)
        {
            case MailType.SystemMail:
                // System mail shows the unread or the read icon, and a read state that is neither
                // shows no icon.
                noReadIcon.gameObject.SetActive(mailData.ReadState == MailReadState.UnRead);
                hasReadIcon.gameObject.SetActive(mailData.ReadState == MailReadState.Read);
                hasRewardIcon.gameObject.SetActive(false);
                break;
            case MailType.GiftMail:
            // Both reward-bearing types show only the reward icon, whatever their read state. Any
            // other type leaves the icons as they were.
            case MailType.Questionnaire:
                hasRewardIcon.gameObject.SetActive(true);
                noReadIcon.gameObject.SetActive(false);
                hasReadIcon.gameObject.SetActive(false);
                break;
            default:
                break;
        }
        titleText.text = mailData.Title;
        System.DateTime timeDate = TimeUtil.ConvertIntDateTime(mailData.SendTime);
        // For example, a send time on 3 March is shown as "03月03日".
        timeText.text = string.Format("{0:D2}月{1:D2}日", timeDate.Month, timeDate.Day);
    }

    void OnItemButtonClick()
    {
        if (selectCallback != null)
        {
            selectCallback.Invoke(mailData.MailId);
        }
    }
}
