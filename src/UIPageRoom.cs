/*
 * Implements the room page by passing each page lifecycle call to a UIRoom. OnExit calls the room
 * before the base class does, while OnHide and OnShopClosed call the base class first.
 */
using UnityEngine;

public class UIPageRoom : PageBehaviour
{
    public static string AssetName = "UIPageRoom";

    public UIRoom uiRoom;

    public override PageType GetPageType()
    {
        return PageType.PageRoom;
    }

    public override void OnInit()
    {
        uiRoom.OnInit();
    }

    public override void OnEnter()
    {
        uiRoom.OnEnter();
    }

    public override void OnExit()
    {
        uiRoom.OnExit();
        base.OnExit();
    }

    public override void OnHide()
    {
        base.OnHide();
        uiRoom.HidePopUp();
    }

    public override void OnShopClosed()
    {
        base.OnShopClosed();
        uiRoom.OnShopClosed();
    }
}
