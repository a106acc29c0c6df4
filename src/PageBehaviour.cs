/*
 * Base class for pages hosted by UIManagePage, which calls these hooks. By default only OnExit
 * does something: it deactivates the page object.
 */
using UnityEngine;
using PB;

public class PageBehaviour : MonoBehaviour
{
    public virtual PageType GetPageType() 
    {
        return PageType.PageHome;
    }

    public virtual void OnInit() 
    {

    }

    public virtual void OnEnter() 
    {

    }

    public virtual void OnExit() 
    {
        gameObject.SetActive(false);
    }

    public virtual void OnHide() 
    {

    }

    public virtual void OnShopClosed() 
    {

    }
}
