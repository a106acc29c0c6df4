/*
 * On scene start, closes the login window and opens either the new-player registration guide or
 * the home page. The guide opens only when its data asks for it and the "guide" feature is not
 * forbidden. It then starts the background music and calls RepairItem on the shop logic.
 */
using BestHTTP;
using DG.Tweening;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class MainScene : MonoBehaviour
{
    void Start()
    {

        WindowMgr.Instance.DestroyWindow("UILogin");
        if (GameDataMgr.Instance.guideRegisterData.ShowRegisterGuide && !GlobalConfigMgr.Instance.HasForbid("guide"))
        {
            UINewPlayerGuide.OpenWith(GameDataMgr.Instance.guideRegisterData, "UILogin");
        }
        else
        {
            UIManagePage.OpenWith(PageType.PageHome);
        }

        AudioSystemMgr.Instance.PlayMusicByName("UIbgm");
        ShopProBuyLogic.Instance.RepairItem();
    }
}
