/*
 * Base for tab pages: ShowPage(bool) sets the object active or inactive, then runs the subclass's
 * ShowPage or HidePage hook.
 */
using UnityEngine;

public abstract class TabPageBase : MonoBehaviour, ITabPage
{
    protected bool isOn = false;

    public abstract void ShowPage();

    public virtual void HidePage()
    {        
    }

    public void ShowPage(bool isOn)
    {
        this.isOn = isOn;
        // Activation comes first, so the ShowPage hook runs on an active object.
        this.gameObject.SetActive(isOn);
        if (isOn)
            this.ShowPage();
        else
            this.HidePage();
    }
}
