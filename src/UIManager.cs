/*
 * Switches between menus held in an inspector-reorderable list. ChangeUI hides every menu and its
 * navigation objects, then shows only the menu at the given index. If that menu has navigation,
 * its two navigation objects are shown as well. selectedMenu keeps the shown index. The two
 * overloads differ only in whether the click sound plays. UI is one menu entry, and UIList is the
 * serializable array the inspector edits.
 */
using PolygonPlanet.ConditionalHide;
using PolygonPlanet.ReorderableList;
using UnityEngine;

public class UIManager : MonoBehaviour
{
    [Header("UI")]
    [Reorderable(elementNameOverride = "Menu")]
    public UIList uiObjects;

    [HideInInspector]
    public int selectedMenu;

    /// <summary>
    /// Index must lie within uiObjects.
    /// </summary>
    public void ChangeUI(int index)
    {
        AudioManager.instance.PlayUISound("Click");

        // Hiding everything first leaves exactly one menu active afterwards, whatever was shown
        // before.
        foreach (UI ui in uiObjects)
        {
            ui.uiGameObject.SetActive(false);
            if (ui.hasNavigation == true)
            {
                ui.navigationGameObject.SetActive(false);
                ui.activeNavigationGameObject.SetActive(false);
            }
        }

        selectedMenu = index;
        uiObjects[selectedMenu].uiGameObject.SetActive(true);
        if (uiObjects[selectedMenu].hasNavigation == true)
        {
            uiObjects[selectedMenu].navigationGameObject.SetActive(true);
            uiObjects[selectedMenu].activeNavigationGameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Passing false switches menus silently; passing true behaves the same as ChangeUI(int).
    /// </summary>
    public void ChangeUI(int index, bool playSound)
    {
        if (playSound == true)
        {
            AudioManager.instance.PlayUISound("Click");
        }

        foreach (UI ui in uiObjects)
        {
            ui.uiGameObject.SetActive(false);
            if (ui.hasNavigation == true)
            {
                ui.navigationGameObject.SetActive(false);
                ui.activeNavigationGameObject.SetActive(false);
            }
        }

        selectedMenu = index;
        uiObjects[selectedMenu].uiGameObject.SetActive(true);
        if (uiObjects[selectedMenu].hasNavigation == true)
        {
            uiObjects[selectedMenu].navigationGameObject.SetActive(true);
            uiObjects[selectedMenu].activeNavigationGameObject.SetActive(true);
        }
    }
}

[System.Serializable]
public class UI
{
    [Header("UI")]
    public GameObject uiGameObject;
    public bool hasNavigation;
    /// <summary>
    /// These fields are hidden in the inspector unless hasNavigation is set. ChangeUI touches them
    /// only when it is set.
    /// </summary>
    [ConditionalHide(false, conditionalSourceField = "hasNavigation")]
    public GameObject navigationGameObject;
    [ConditionalHide(false, conditionalSourceField = "hasNavigation")]
    public GameObject activeNavigationGameObject;
}

[System.Serializable]
public class UIList : ReorderableArray<UI> { }
